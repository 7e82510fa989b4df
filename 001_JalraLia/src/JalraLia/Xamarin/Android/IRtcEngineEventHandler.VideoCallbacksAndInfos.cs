/*
 * Lets managed code receive a Java event-handler class's video callbacks and several others
 * through JNI, and call those Java methods from managed code. It also wraps several of that
 * class's nested Java data types. For each callback, a static handler getter creates a delegate
 * around an n_ connector and caches it. The connector turns raw JNI pointers into managed objects
 * and calls the public virtual method, so a subclass override receives the event. In the other
 * direction, each virtual method packs its arguments into a stack array of JniArgumentValue and
 * invokes the Java method through the shared _members table. The nested classes expose Java
 * instance fields as properties that are read and written through JNI on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	public abstract partial class IRtcEngineEventHandler : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IAgoraEventHandler {
#pragma warning disable 0169
		/// <summary>
		/// Java calls this entry point for onVideoRenderingTracingResult. jnienv and native__this
		/// come from JNI, and the remaining pointers are local references that belong to the Java
		/// call frame.
		/// </summary>
		static void n_OnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_currentEvent, IntPtr native_tracingInfo)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so the managed wrapper
			// neither takes it over nor releases it.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! operator only silences nullable warnings. If Java passes null, the override
			// still receives null.
			var currentEvent = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT> (native_currentEvent, JniHandleOwnership.DoNotTransfer)!;
			var tracingInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.VideoRenderingTracingInfo> (native_tracingInfo, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a managed subclass override handles the event. An override
			// that calls base reaches the Java implementation through the method below.
			__this.OnVideoRenderingTracingResult (uid, currentEvent, tracingInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onVideoRenderingTracingResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.Constants.MEDIA_TRACE_EVENT'] and parameter[3][@type='io.agora.rtc2.IRtcEngineEventHandler.VideoRenderingTracingInfo']]"
		[Register ("onVideoRenderingTracingResult", "(ILio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;Lio/agora/rtc2/IRtcEngineEventHandler$VideoRenderingTracingInfo;)V", "GetOnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_Handler")]
		public virtual unsafe void OnVideoRenderingTracingResult (int uid, global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT currentEvent, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.VideoRenderingTracingInfo tracingInfo)
		{
			// This key has the form name.signature, and _members uses it to look up and cache the
			// Java method ID. It must match the Java method exactly or the lookup fails.
			const string __id = "onVideoRenderingTracingResult.(ILio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;Lio/agora/rtc2/IRtcEngineEventHandler$VideoRenderingTracingInfo;)V";
			try {
				// There are three slots, one per parameter in the signature, in Java parameter
				// order. The stack memory lives until this method returns, which covers the
				// synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				// A null managed argument is passed as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue ((currentEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentEvent).Handle);
				__args [2] = new JniArgumentValue ((tracingInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tracingInfo).Handle);
				// Calls the Java onVideoRenderingTracingResult on this object's Java peer with the
				// packed arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until after the JNI call. Otherwise the garbage
				// collector could finalize them and release the handles copied into __args while
				// Java is still using them.
				GC.KeepAlive (currentEvent);
				GC.KeepAlive (tracingInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that native registration binds to onVideoSizeChanged; the Register
		/// attribute below names this method. The delegate is created once and kept in a static
		/// field, so the same instance stays referenced while Java can call it.
		/// </summary>
		static Delegate GetOnVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIIIHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the connector so that managed exceptions are
			// handled at the JNI boundary instead of unwinding into Java.
			if (cb_onVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIII == null)
				cb_onVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_OnVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIII);
			return cb_onVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIII;
		}

		/// <summary>
		/// Connector for onVideoSizeChanged. Only source arrives as a reference; uid, width, height
		/// and rotation arrive as plain ints and pass through unchanged.
		/// </summary>
		static void n_OnVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int uid, int width, int height, int rotation)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The VideoSourceType value is wrapped like any other Java object, so a null source
			// reaches the override as null.
			var source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoSizeChanged (source, uid, width, height, rotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this method to its Java name and JNI signature, and names the handler
		/// getter above that supplies the callback delegate.
		/// </summary>
		[Register ("onVideoSizeChanged", "(Lio/agora/rtc2/Constants$VideoSourceType;IIII)V", "GetOnVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIIIHandler")]
		public virtual unsafe void OnVideoSizeChanged (global::JalraLia.Xamarin.Android.Constants.VideoSourceType source, int uid, int width, int height, int rotation)
		{
			// The signature is one object followed by four ints, returning void, and __args must
			// follow that order.
			const string __id = "onVideoSizeChanged.(Lio/agora/rtc2/Constants$VideoSourceType;IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// source goes first to match the signature, and a null source becomes a zero
				// handle.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (rotation);
				// All five slots are filled before the call, since Java reads exactly five
				// arguments for this signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only source is a reference that must stay alive; the ints were copied into
				// __args by value.
				GC.KeepAlive (source);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern as the other getters, here for the parameterless
		/// onVideoStopped.
		/// </summary>
		static Delegate GetOnVideoStoppedHandler ()
		{
			if (cb_onVideoStopped == null)
				cb_onVideoStopped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoStopped);
			return cb_onVideoStopped;
		}

		/// <summary>
		/// There are no arguments to convert, so the connector only resolves the managed peer and
		/// forwards the call.
		/// </summary>
		static void n_OnVideoStopped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoStopped ();
		}
#pragma warning restore 0169

		[Register ("onVideoStopped", "()V", "GetOnVideoStoppedHandler")]
		public virtual unsafe void OnVideoStopped ()
		{
			const string __id = "onVideoStopped.()V";
			// With no parameters, null stands in for the argument array, so no stack allocation or
			// cleanup is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate getter for onVideoSubscribeStateChanged, whose connector receives a
		/// string and four ints.
		/// </summary>
		static Delegate GetOnVideoSubscribeStateChanged_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII == null)
				cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_OnVideoSubscribeStateChanged_Ljava_lang_String_IIII);
			return cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// channel arrives as a Java string reference; uid, oldState, newState and
		/// elapseSinceLastState are ints.
		/// </summary>
		static void n_OnVideoSubscribeStateChanged_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString copies the Java string into a managed string. DoNotTransfer leaves
			// the local reference for the Java caller to release.
			var channel = global::Android.Runtime.JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoSubscribeStateChanged (channel, uid, oldState, newState, elapseSinceLastState);
		}
#pragma warning restore 0169

		[Register ("onVideoSubscribeStateChanged", "(Ljava/lang/String;IIII)V", "GetOnVideoSubscribeStateChanged_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void OnVideoSubscribeStateChanged (string? channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			const string __id = "onVideoSubscribeStateChanged.(Ljava/lang/String;IIII)V";
			// Creates a new JNI local reference holding a Java copy of channel. This method owns
			// that reference and must delete it.
			var native_channel = JNIEnv.NewString (channel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The string handle goes first, matching (Ljava/lang/String;IIII)V.
				__args [0] = new JniArgumentValue (native_channel);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (oldState);
				__args [3] = new JniArgumentValue (newState);
				__args [4] = new JniArgumentValue (elapseSinceLastState);
				// The Java method receives the same state values the caller passed; nothing is
				// validated or mapped on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally so the local reference is freed even when the Java call
				// throws. Local references otherwise pile up until the native frame returns and
				// can overflow the local reference table.
				JNIEnv.DeleteLocalRef (native_channel);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate getter for onWlAccMessage, following the same lazy pattern.
		/// </summary>
		static Delegate GetOnWlAccMessage_IILjava_lang_String_Handler ()
		{
			if (cb_onWlAccMessage_IILjava_lang_String_ == null)
				cb_onWlAccMessage_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnWlAccMessage_IILjava_lang_String_);
			return cb_onWlAccMessage_IILjava_lang_String_;
		}

		/// <summary>
		/// Here the string is the last parameter; reason and action come first as ints.
		/// </summary>
		static void n_OnWlAccMessage_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int reason, int action, IntPtr native_wlAccMsg)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the message into a managed string before dispatch, so the override never
			// touches the JNI reference.
			var wlAccMsg = global::Android.Runtime.JNIEnv.GetString (native_wlAccMsg, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWlAccMessage (reason, action, wlAccMsg);
		}
#pragma warning restore 0169

		[Register ("onWlAccMessage", "(IILjava/lang/String;)V", "GetOnWlAccMessage_IILjava_lang_String_Handler")]
		public virtual unsafe void OnWlAccMessage (int reason, int action, string? wlAccMsg)
		{
			const string __id = "onWlAccMessage.(IILjava/lang/String;)V";
			// This local reference is owned by this call and is released in the finally block
			// below.
			var native_wlAccMsg = JNIEnv.NewString (wlAccMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (reason);
				__args [1] = new JniArgumentValue (action);
				// The order follows (IILjava/lang/String;)V: two ints, then the string handle.
				__args [2] = new JniArgumentValue (native_wlAccMsg);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_wlAccMsg);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate getter for onWlAccStats, whose connector takes two object references.
		/// </summary>
		static Delegate GetOnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Handler ()
		{
			if (cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ == null)
				cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_);
			return cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_;
		}

		/// <summary>
		/// currentStats and averageStats are both WlAccStats objects, and each pointer is resolved
		/// to its own managed wrapper.
		/// </summary>
		static void n_OnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentStats, IntPtr native_averageStats)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var currentStats = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats> (native_currentStats, JniHandleOwnership.DoNotTransfer)!;
			var averageStats = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats> (native_averageStats, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWlAccStats (currentStats, averageStats);
		}
#pragma warning restore 0169

		[Register ("onWlAccStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;)V", "GetOnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Handler")]
		public virtual unsafe void OnWlAccStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats? currentStats, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats? averageStats)
		{
			const string __id = "onWlAccStats.(Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Unlike the earlier methods, these parameters are already typed as WlAccStats, so
				// Handle is read directly without a cast to Java.Lang.Object.
				__args [0] = new JniArgumentValue ((currentStats == null) ? IntPtr.Zero : currentStats.Handle);
				__args [1] = new JniArgumentValue ((averageStats == null) ? IntPtr.Zero : averageStats.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both stats wrappers stay alive until the Java call has returned.
				GC.KeepAlive (currentStats);
				GC.KeepAlive (averageStats);
			}
		}

		/// <summary>
		/// The invoking methods above use this table. It binds to the Java class by its JNI name
		/// and caches method IDs keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler", typeof (IRtcEngineEventHandler));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AgoraFacePositionInfo']"
		[global::Android.Runtime.Register ("io/agora/rtc2/IRtcEngineEventHandler$AgoraFacePositionInfo", DoNotGenerateAcw=true)]
		public partial class AgoraFacePositionInfo : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AgoraFacePositionInfo']/field[@name='distance']"
			[Register ("distance")]
			public int Distance {
				// Each read goes through JNI to the Java field and nothing is cached on the
				// managed side, so the value reflects the Java object at that moment.
				get {
					return _members.InstanceFields.GetInt32Value ("distance.I", this);
				}
				set {
					// Writes straight into the Java field; the value is not range-checked here.
					_members.InstanceFields.SetValue ("distance.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AgoraFacePositionInfo']/field[@name='height']"
			[Register ("height")]
			public int Height {
				get {
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AgoraFacePositionInfo']/field[@name='width']"
			[Register ("width")]
			public int Width {
				get {
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AgoraFacePositionInfo']/field[@name='x']"
			[Register ("x")]
			public int X {
				// x and y follow the same pattern, one JNI access per get or set.
				get {
					return _members.InstanceFields.GetInt32Value ("x.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("x.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AgoraFacePositionInfo']/field[@name='y']"
			[Register ("y")]
			public int Y {
				get {
					return _members.InstanceFields.GetInt32Value ("y.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("y.I", this, value);
				}
			}

			/// <summary>
			/// Each nested class declares its own _members, which hides the outer one, so field
			/// lookups resolve against the nested Java class rather than the outer handler class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$AgoraFacePositionInfo", typeof (AgoraFacePositionInfo));

			/// <summary>
			/// new hides the inherited class_ref, so code that asks this type for its Java class
			/// handle gets the nested class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Lets the Java.Lang.Object base route its own JNI work through this class's
				// member table.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType tell the base which Java class and managed type
				// this binding corresponds to.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java object, such as one handed to a
			/// callback; transfer says whether the wrapper takes over the reference.
			/// </summary>
			protected AgoraFacePositionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AgoraFacePositionInfo']/constructor[@name='IRtcEngineEventHandler.AgoraFacePositionInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AgoraFacePositionInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object already exists, for example when Java
				// created it and the runtime is building the managed peer. In that case, creating
				// a second object is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Starts creating the Java object for the runtime type, which may be a managed
				// subclass, using the no-argument constructor signature ()V.
				var __v = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is set between the two creation steps, so the wrapper is tied to its
				// Java object before construction completes. TransferLocalRef hands the local
				// reference over to the wrapper.
				SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for the same constructor ID and arguments passed to the
				// start step.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AudioVolumeInfo']"
		[global::Android.Runtime.Register ("io/agora/rtc2/IRtcEngineEventHandler$AudioVolumeInfo", DoNotGenerateAcw=true)]
		public partial class AudioVolumeInfo : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AudioVolumeInfo']/field[@name='uid']"
			[Register ("uid")]
			public int Uid {
				// Each AudioVolumeInfo property maps one-to-one onto a Java field of the same name
				// and is read through JNI on each access.
				get {
					return _members.InstanceFields.GetInt32Value ("uid.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("uid.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AudioVolumeInfo']/field[@name='vad']"
			[Register ("vad")]
			public int Vad {
				get {
					return _members.InstanceFields.GetInt32Value ("vad.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("vad.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AudioVolumeInfo']/field[@name='voicePitch']"
			[Register ("voicePitch")]
			public double VoicePitch {
				get {
					// D is the JNI signature for double, so GetDoubleValue is used instead of
					// GetInt32Value. The accessor must match the field type.
					return _members.InstanceFields.GetDoubleValue ("voicePitch.D", this);
				}
				set {
					// SetValue selects its overload from the double argument, which matches the D
					// in the key.
					_members.InstanceFields.SetValue ("voicePitch.D", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AudioVolumeInfo']/field[@name='volume']"
			[Register ("volume")]
			public int Volume {
				get {
					return _members.InstanceFields.GetInt32Value ("volume.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("volume.I", this, value);
				}
			}

			/// <summary>
			/// This table is separate from the outer class's table and points at the
			/// AudioVolumeInfo Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$AudioVolumeInfo", typeof (AudioVolumeInfo));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java AudioVolumeInfo, for example one produced inside a callback.
			/// </summary>
			protected AudioVolumeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.AudioVolumeInfo']/constructor[@name='IRtcEngineEventHandler.AudioVolumeInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AudioVolumeInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same two-step creation as AgoraFacePositionInfo, skipped when a Java object is
				// already attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __v = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.ClientRole']"
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("io/agora/rtc2/IRtcEngineEventHandler$ClientRole", DoNotGenerateAcw=true)]
		public partial class ClientRole : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.ClientRole']/field[@name='CLIENT_ROLE_AUDIENCE']"
			[Register ("CLIENT_ROLE_AUDIENCE")]
			public const int ClientRoleAudience = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.ClientRole']/field[@name='CLIENT_ROLE_BROADCASTER']"
			[Register ("CLIENT_ROLE_BROADCASTER")]
			public const int ClientRoleBroadcaster = (int) 1;

			/// <summary>
			/// ClientRole has no instance fields. Its two members are compile-time constants, which
			/// C# copies into calling code, so a changed value takes effect only after callers are
			/// rebuilt.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$ClientRole", typeof (ClientRole));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ClientRole object; the class itself is marked obsolete.
			/// </summary>
			protected ClientRole (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.ClientRole']/constructor[@name='IRtcEngineEventHandler.ClientRole' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ClientRole () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object already backs this instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __v = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.DownlinkNetworkInfo']"
		[global::Android.Runtime.Register ("io/agora/rtc2/IRtcEngineEventHandler$DownlinkNetworkInfo", DoNotGenerateAcw=true)]
		public partial class DownlinkNetworkInfo : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.DownlinkNetworkInfo']/field[@name='bandwidth_estimation_bps']"
			[Register ("bandwidth_estimation_bps")]
			public int BandwidthEstimationBps {
				// The lookup key keeps the Java snake_case name, bandwidth_estimation_bps.I, while
				// the property uses PascalCase. The key must match the Java field name exactly.
				get {
					return _members.InstanceFields.GetInt32Value ("bandwidth_estimation_bps.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("bandwidth_estimation_bps.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.DownlinkNetworkInfo']/field[@name='lastmile_buffer_delay_time_ms']"
			[Register ("lastmile_buffer_delay_time_ms")]
			public int LastmileBufferDelayTimeMs {
				// Read as an int on every access, like the other DownlinkNetworkInfo field.
				get {
					return _members.InstanceFields.GetInt32Value ("lastmile_buffer_delay_time_ms.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("lastmile_buffer_delay_time_ms.I", this, value);
				}
			}

			/// <summary>
			/// Table for the DownlinkNetworkInfo Java class, used by both properties and the
			/// constructors.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$DownlinkNetworkInfo", typeof (DownlinkNetworkInfo));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support trimming natively-backed Java types.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected DownlinkNetworkInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler.DownlinkNetworkInfo']/constructor[@name='IRtcEngineEventHandler.DownlinkNetworkInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DownlinkNetworkInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the other nested classes, a nonzero handle means the object is already
				// bound to Java, so creation is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __v = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the new object's local reference before the Java side
				// finishes construction.
				SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}
	}
}
