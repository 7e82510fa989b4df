/*
 * Binds a set of Java engine methods to managed code in two directions. Each public method copies
 * its arguments into JNI argument slots and calls the Java method by name and JNI signature, so a
 * Java override also runs. Each Get…Handler and its n_ method carry calls the other way: when a
 * managed subclass overrides a method, Java calls reach the override through a cached delegate.
 * Array parameters are copied into a fresh Java array before the call and copied back afterwards,
 * so changes made on either side reach the caller. The rest covers a voice position, a screen
 * capture scenario, audio and video subscribe allow and block lists, and texture ids.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']"
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setRemoteVoicePositionEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("setRemoteVoicePositionEx", "(IDDLio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteVoicePositionEx (int uid, double pan, double gain, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// __id joins the Java method name and its JNI descriptor, which reads as int, double,
			// double, one connection object, returning int (the trailing I). Name and descriptor
			// must match the Java declaration exactly, or the method lookup fails when this runs.
			const string __id = "setRemoteVoicePositionEx.(IDDLio/agora/rtc2/RtcConnection;)I";
			// The try/finally is here only so the connection wrapper stays reachable until the JNI
			// call has returned, even when that call throws.
			try {
				// One slot per Java parameter, in declaration order. stackalloc puts the block on
				// the stack, which is why the method is marked unsafe. The slot count and order
				// must match the descriptor in __id.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (uid);
				__args [1] = new global::Java.Interop.JniArgumentValue (pan);
				__args [2] = new global::Java.Interop.JniArgumentValue (gain);
				// A null connection goes to Java as a null JNI reference (IntPtr.Zero). Otherwise
				// the wrapper's Handle, the JNI reference to the Java object it wraps, is passed.
				__args [3] = new global::Java.Interop.JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The call dispatches virtually, so an override in a Java subclass runs. The int
				// the Java method returns is handed back unchanged; this layer gives it no
				// meaning.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Without this, the wrapper could become unreachable as soon as its Handle was
				// read, and its Java reference could be released while Java still uses the
				// argument.
				global::System.GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector that SetScreenCaptureScenario's Register attribute names. The
		/// runtime uses it when a managed subclass overrides that method, so that Java calls reach
		/// managed code. The delegate is built on first use and cached in a static field, and later
		/// calls return that same instance.
		/// </summary>
		static Delegate GetSetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_Handler ()
		{
			if (cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_ == null)
				cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_);
			// The cached delegate is what Java ends up invoking, so it must stay referenced by the
			// static field for as long as calls can arrive.
			return cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_;
		}

		/// <summary>
		/// Java calls this through the _JniMarshal_PPL_I delegate made above. PPL_I means env
		/// pointer, object pointer and one reference argument, returning int.
		/// </summary>
		static int n_SetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_ (nint jnienv, nint native__this, nint native_screenScenario)
		{
			// DoNotTransfer means the Java caller keeps ownership of these JNI references, so the
			// wrappers looked up here neither take them over nor delete them. The ! asserts that
			// the receiver wrapper exists.
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The scenario may be null on the Java side. It stays nullable here and is passed on
			// as it is.
			global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType? screenScenario = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType> (native_screenScenario, JniHandleOwnership.DoNotTransfer);
			// This call is virtual, so it reaches the managed override, which is the reason the
			// callback exists at all. The int result goes back to Java unchanged.
			int __ret = __this.SetScreenCaptureScenario (screenScenario);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setScreenCaptureScenario' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.ScreenScenarioType']]"
		[global::Android.Runtime.Register ("setScreenCaptureScenario", "(Lio/agora/rtc2/Constants$ScreenScenarioType;)I", "GetSetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_Handler")]
		public override unsafe int SetScreenCaptureScenario (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType? screenScenario)
		{
			// In a JNI descriptor, $ marks a nested class: the scenario type is declared inside
			// Constants, so the descriptor spells it Constants$ScreenScenarioType rather than
			// using a dot.
			const string __id = "setScreenCaptureScenario.(Lio/agora/rtc2/Constants$ScreenScenarioType;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The scenario object travels as its JNI handle, or as a null reference when
				// screenScenario is null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((screenScenario == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenScenario).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This keeps the scenario wrapper alive until the Java call that reads its handle
				// has finished.
				global::System.GC.KeepAlive (screenScenario);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for SetSubscribeAudioAllowlist. The delegate type is PPL_I because the int
		/// array arrives as a single object reference.
		/// </summary>
		static Delegate GetSetSubscribeAudioAllowlist_arrayIHandler ()
		{
			if (cb_setSubscribeAudioAllowlist_arrayI == null)
				cb_setSubscribeAudioAllowlist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeAudioAllowlist_arrayI);
			return cb_setSubscribeAudioAllowlist_arrayI;
		}

		/// <summary>
		/// The Java-to-managed entry for setSubscribeAudioAllowlist. The Java int[] arrives as a
		/// raw reference and is turned into a managed array before the override sees it.
		/// </summary>
		static int n_SetSubscribeAudioAllowlist_arrayI (nint jnienv, nint native__this, nint native_uidList)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed copy. Edits the override makes to it don't reach the Java
			// array by themselves, which is why the contents are copied back below.
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetSubscribeAudioAllowlist (uidList);
			// This writes the managed contents back into the Java array so the Java caller sees
			// any changes. For example, if the override sets uidList[0] = 7, Java's array holds 7
			// at index 0 afterwards. It is skipped when the managed array is null.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeAudioAllowlist' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setSubscribeAudioAllowlist", "([I)I", "GetSetSubscribeAudioAllowlist_arrayIHandler")]
		public override unsafe int SetSubscribeAudioAllowlist (int[]? uidList)
		{
			const string __id = "setSubscribeAudioAllowlist.([I)I";
			// The managed list is copied into a new Java int array. This method owns that local
			// reference and deletes it in the finally block.
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The array is passed by its JNI reference, not element by element.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// The result is captured before the finally block runs, so the copy-back and
				// deletion happen after the Java call has finished but before the caller gets the
				// value.
				return __rm;
			} finally {
				// When uidList is null, nothing is copied back and nothing is deleted.
				if (uidList != null) {
					// The copy-back must come before the deletion, because reading the Java array
					// needs a valid local reference. It makes any changes the Java method made to
					// the array visible in the caller's uidList.
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					// This frees the local reference now rather than when the JNI frame ends. That
					// matters when many calls run in one frame, because JNI local reference slots
					// are limited.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				// This keeps the managed array reachable across the call and the copy-back.
				global::System.GC.KeepAlive (uidList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// PPLL_I stands for env, this, then two references (the int array and the connection),
		/// returning int.
		/// </summary>
		static Delegate GetSetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// This works like the allowlist callback above, except that a connection argument is also
		/// turned into a managed wrapper before the override is called.
		/// </summary>
		static int n_SetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, nint native_uidList, nint native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The connection wrapper is looked up without taking ownership of the reference. It
			// may be null, as its nullable type allows.
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetSubscribeAudioAllowlistEx (uidList, connection);
			// Only the array is copied back. The connection is an object reference that both sides
			// already share, so there is nothing to copy for it.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeAudioAllowlistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("setSubscribeAudioAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeAudioAllowlistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The descriptor lists the int array and then the connection, and the two argument
			// slots below follow that order.
			const string __id = "setSubscribeAudioAllowlistEx.([ILio/agora/rtc2/RtcConnection;)I";
			// A fresh Java int array is built from uidList. Its local reference is owned here
			// until the finally block deletes it.
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				// A null connection becomes a null JNI reference, and the Java method decides what
				// that means.
				__args [1] = new global::Java.Interop.JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back and deletion happen only for a non-null list. Copying comes first,
				// while the local reference is still valid.
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				// Both wrappers stay alive until this point: the array for the copy-back, and the
				// connection because its handle was passed to Java.
				global::System.GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This has the same shape as the audio allowlist connector. Only the Java method it routes
		/// to differs.
		/// </summary>
		static Delegate GetSetSubscribeAudioBlocklist_arrayIHandler ()
		{
			if (cb_setSubscribeAudioBlocklist_arrayI == null)
				cb_setSubscribeAudioBlocklist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeAudioBlocklist_arrayI);
			return cb_setSubscribeAudioBlocklist_arrayI;
		}

		/// <summary>
		/// The Java-to-managed path for setSubscribeAudioBlocklist. The array is copied in, the
		/// managed override runs, and the contents are copied back.
		/// </summary>
		static int n_SetSubscribeAudioBlocklist_arrayI (nint jnienv, nint native__this, nint native_uidList)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetSubscribeAudioBlocklist (uidList);
			// Without this copy, changes made by a managed override would stay in the managed copy
			// and never reach the Java caller.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeAudioBlocklist' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setSubscribeAudioBlocklist", "([I)I", "GetSetSubscribeAudioBlocklist_arrayIHandler")]
		public override unsafe int SetSubscribeAudioBlocklist (int[]? uidList)
		{
			const string __id = "setSubscribeAudioBlocklist.([I)I";
			// This method owns the Java array created here and must delete its local reference on
			// every path, which the finally block does.
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// A null list skips both the copy-back and the deletion.
				if (uidList != null) {
					// Any edits the Java side made to the blocklist array come back into the
					// caller's uidList.
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for the per-connection audio blocklist. The delegate is built on first use
		/// and reused afterwards.
		/// </summary>
		static Delegate GetSetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Marshals the int array and the connection in from Java, calls the managed override, and
		/// copies the array contents back.
		/// </summary>
		static int n_SetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, nint native_uidList, nint native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override with the managed copy of the list and the
			// connection wrapper.
			int __ret = __this.SetSubscribeAudioBlocklistEx (uidList, connection);
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeAudioBlocklistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("setSubscribeAudioBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeAudioBlocklistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The descriptor takes an int array then a connection object and returns int; the
			// argument slots follow that order.
			const string __id = "setSubscribeAudioBlocklistEx.([ILio/agora/rtc2/RtcConnection;)I";
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				// The connection goes as its handle, or as a null reference when the connection is
				// null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy back, then delete, and only for a non-null list, as in the other list
				// wrappers.
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for SetSubscribeVideoAllowlist. Its marshalling matches the audio
		/// allowlist; only the target method name differs.
		/// </summary>
		static Delegate GetSetSubscribeVideoAllowlist_arrayIHandler ()
		{
			if (cb_setSubscribeVideoAllowlist_arrayI == null)
				cb_setSubscribeVideoAllowlist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeVideoAllowlist_arrayI);
			return cb_setSubscribeVideoAllowlist_arrayI;
		}

		/// <summary>
		/// The Java-to-managed path: the Java int[] becomes a managed copy, the override runs, and
		/// the contents are written back.
		/// </summary>
		static int n_SetSubscribeVideoAllowlist_arrayI (nint jnienv, nint native__this, nint native_uidList)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetSubscribeVideoAllowlist (uidList);
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeVideoAllowlist' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setSubscribeVideoAllowlist", "([I)I", "GetSetSubscribeVideoAllowlist_arrayIHandler")]
		public override unsafe int SetSubscribeVideoAllowlist (int[]? uidList)
		{
			const string __id = "setSubscribeVideoAllowlist.([I)I";
			// This creates the Java int array whose local reference is released in the finally
			// block.
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				// A Java override of setSubscribeVideoAllowlist runs here because the dispatch is
				// virtual.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This branch is skipped for a null list, so only a created array is read back and
				// deleted.
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for the per-connection video allowlist, using the two-reference PPLL_I
		/// delegate.
		/// </summary>
		static Delegate GetSetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Turns both references into managed objects without taking ownership, then calls the
		/// managed override.
		/// </summary>
		static int n_SetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, nint native_uidList, nint native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetSubscribeVideoAllowlistEx (uidList, connection);
			// Copies the override's changes to the list back into the Java array before returning.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeVideoAllowlistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("setSubscribeVideoAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeVideoAllowlistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The descriptor has an int array then a connection object, returning int.
			const string __id = "setSubscribeVideoAllowlistEx.([ILio/agora/rtc2/RtcConnection;)I";
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				// The connection handle or a null reference, matching the nullable parameter.
				__args [1] = new global::Java.Interop.JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Reads changes back out of the Java array before deleting its local reference.
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for SetSubscribeVideoBlocklist, cached after the first call.
		/// </summary>
		static Delegate GetSetSubscribeVideoBlocklist_arrayIHandler ()
		{
			if (cb_setSubscribeVideoBlocklist_arrayI == null)
				cb_setSubscribeVideoBlocklist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeVideoBlocklist_arrayI);
			return cb_setSubscribeVideoBlocklist_arrayI;
		}

		/// <summary>
		/// Java-to-managed path: copy the array in, call the override, copy the array back.
		/// </summary>
		static int n_SetSubscribeVideoBlocklist_arrayI (nint jnienv, nint native__this, nint native_uidList)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetSubscribeVideoBlocklist (uidList);
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeVideoBlocklist' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setSubscribeVideoBlocklist", "([I)I", "GetSetSubscribeVideoBlocklist_arrayIHandler")]
		public override unsafe int SetSubscribeVideoBlocklist (int[]? uidList)
		{
			// The descriptor is ([I)I: one int array parameter and an int result.
			const string __id = "setSubscribeVideoBlocklist.([I)I";
			// This method owns the Java array created from uidList until the finally block deletes
			// it.
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both the copy-back and the deletion depend on uidList being non-null.
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for the per-connection video blocklist, the last of the subscribe list
		/// pairs here.
		/// </summary>
		static Delegate GetSetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Turns the int array and the connection into managed objects, calls the override, and
		/// writes the array back.
		/// </summary>
		static int n_SetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, nint native_uidList, nint native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetSubscribeVideoBlocklistEx (uidList, connection);
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setSubscribeVideoBlocklistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("setSubscribeVideoBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeVideoBlocklistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The descriptor has an int array then a connection object, returning int.
			const string __id = "setSubscribeVideoBlocklistEx.([ILio/agora/rtc2/RtcConnection;)I";
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uidList);
				// The connection is passed by handle, or as a null reference.
				__args [1] = new global::Java.Interop.JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy back and release, only when a list was given.
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type spells out the Java parameter list. PPILIIJ_I stands for env, this,
		/// int id, an object reference (the shared context), int width, int height, long ts,
		/// returning int.
		/// </summary>
		static Delegate GetSetTextureId_ILandroid_opengl_EGLContext_IIJHandler ()
		{
			if (cb_setTextureId_ILandroid_opengl_EGLContext_IIJ == null)
				cb_setTextureId_ILandroid_opengl_EGLContext_IIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIJ_I) n_SetTextureId_ILandroid_opengl_EGLContext_IIJ);
			return cb_setTextureId_ILandroid_opengl_EGLContext_IIJ;
		}

		/// <summary>
		/// The primitive arguments arrive as plain int and long values and pass straight through;
		/// only the context needs a wrapper lookup.
		/// </summary>
		static int n_SetTextureId_ILandroid_opengl_EGLContext_IIJ (nint jnienv, nint native__this, int id, nint native_sharedContext, int width, int height, long ts)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is the android.opengl EGLContext. The other SetTextureId overload takes the
			// javax.microedition.khronos.egl EGLContext, and Java tells the two apart by
			// descriptor.
			global::Android.Opengl.EGLContext? sharedContext = global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLContext> (native_sharedContext, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks the android.opengl overload from sharedContext's static
			// type.
			int __ret = __this.SetTextureId (id, sharedContext, width, height, ts);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setTextureId' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='android.opengl.EGLContext'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
		[global::Android.Runtime.Register ("setTextureId", "(ILandroid/opengl/EGLContext;IIJ)I", "GetSetTextureId_ILandroid_opengl_EGLContext_IIJHandler")]
		public override unsafe int SetTextureId (int id, global::Android.Opengl.EGLContext? sharedContext, int width, int height, long ts)
		{
			// The descriptor reads as int, EGLContext object, int, int, long (J), returning int.
			const string __id = "setTextureId.(ILandroid/opengl/EGLContext;IIJ)I";
			try {
				// Five slots; ts goes in as a 64-bit value, matching the J in the descriptor.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (id);
				// A null context is sent as a null JNI reference; otherwise its handle is sent.
				__args [1] = new global::Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue (height);
				__args [4] = new global::Java.Interop.JniArgumentValue (ts);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only sharedContext needs keeping alive, because the other arguments were copied
				// into the slots as values.
				global::System.GC.KeepAlive (sharedContext);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector for the javax.microedition.khronos.egl overload of SetTextureId. It is
		/// kept apart from the android.opengl connector because the two Java methods have different
		/// descriptors.
		/// </summary>
		static Delegate GetSetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJHandler ()
		{
			if (cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ == null)
				cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIJ_I) n_SetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ);
			return cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ;
		}

		/// <summary>
		/// The same parameter layout as the other texture callback; only the context wrapper type
		/// differs.
		/// </summary>
		static int n_SetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ (nint jnienv, nint native__this, int id, nint native_sharedContext, int width, int height, long ts)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context is looked up as the javax.microedition.khronos.egl EGLContext type, and
			// the managed overload is chosen by that type.
			global::Javax.Microedition.Khronos.Egl.EGLContext? sharedContext = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLContext> (native_sharedContext, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetTextureId (id, sharedContext, width, height, ts);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setTextureId' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='javax.microedition.khronos.egl.EGLContext'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
		[global::Android.Runtime.Register ("setTextureId", "(ILjavax/microedition/khronos/egl/EGLContext;IIJ)I", "GetSetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJHandler")]
		public override unsafe int SetTextureId (int id, global::Javax.Microedition.Khronos.Egl.EGLContext? sharedContext, int width, int height, long ts)
		{
			// A literal null for sharedContext matches both SetTextureId overloads and won't
			// compile, so callers must cast null to one EGLContext type to choose one.
			const string __id = "setTextureId.(ILjavax/microedition/khronos/egl/EGLContext;IIJ)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (id);
				// The context's handle or a null reference goes into the second slot, matching the
				// descriptor order.
				__args [1] = new global::Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue (height);
				__args [4] = new global::Java.Interop.JniArgumentValue (ts);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This keeps the context wrapper reachable until Java has returned from using its
				// handle.
				global::System.GC.KeepAlive (sharedContext);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// PPILIIIJL_I stands for env, this, int id, context reference, int format, int width, int
		/// height, long ts, then the matrix array reference, returning int.
		/// </summary>
		static Delegate GetSetTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayFHandler ()
		{
			if (cb_setTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayF == null)
				cb_setTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIIJL_I) n_SetTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayF);
			return cb_setTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayF;
		}

		/// <summary>
		/// Unlike the plain texture callbacks, this one also carries a float array that is copied
		/// in and then copied back.
		/// </summary>
		static int n_SetTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayF (nint jnienv, nint native__this, int id, nint native_sharedContext, int format, int width, int height, long ts, nint native_matrix)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Opengl.EGLContext? sharedContext = global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLContext> (native_sharedContext, JniHandleOwnership.DoNotTransfer);
			// The matrix arrives as a Java float[], and GetArray with typeof(float) makes a
			// managed float[] copy of it.
			float[]? matrix = (float[]?) global::Android.Runtime.JNIEnv.GetArray (native_matrix, JniHandleOwnership.DoNotTransfer, typeof (float));
			int __ret = __this.SetTextureIdWithMatrix (id, sharedContext, format, width, height, ts, matrix);
			// Changes the managed override makes to matrix are written back into the Java array
			// before the callback returns.
			if (matrix != null)
				global::Android.Runtime.JNIEnv.CopyArray (matrix, native_matrix);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setTextureIdWithMatrix' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='android.opengl.EGLContext'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='long'] and parameter[7][@type='float[]']]"
		[global::Android.Runtime.Register ("setTextureIdWithMatrix", "(ILandroid/opengl/EGLContext;IIIJ[F)I", "GetSetTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayFHandler")]
		public virtual unsafe int SetTextureIdWithMatrix (int id, global::Android.Opengl.EGLContext? sharedContext, int format, int width, int height, long ts, float[]? matrix)
		{
			// The [F at the end of the descriptor is the float array; the IIIJ before it are
			// format, width, height and ts.
			const string __id = "setTextureIdWithMatrix.(ILandroid/opengl/EGLContext;IIIJ[F)I";
			// A new Java float array is filled from matrix, and this method owns its local
			// reference.
			IntPtr native_matrix = global::Android.Runtime.JNIEnv.NewArray (matrix);
			try {
				// Seven slots in descriptor order. Putting format after width would silently swap
				// their values on the Java side, since both are int.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (id);
				__args [1] = new global::Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (format);
				__args [3] = new global::Java.Interop.JniArgumentValue (width);
				__args [4] = new global::Java.Interop.JniArgumentValue (height);
				__args [5] = new global::Java.Interop.JniArgumentValue (ts);
				// The matrix is passed as its Java array reference in the last slot.
				__args [6] = new global::Java.Interop.JniArgumentValue (native_matrix);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// For a non-null matrix, Java's edits are copied back into the caller's array
				// first, and only then is the local reference deleted.
				if (matrix != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_matrix, matrix);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_matrix);
				}
				global::System.GC.KeepAlive (sharedContext);
				// Both wrappers stay alive past the call: the context for its handle, and the
				// matrix for the copy-back.
				global::System.GC.KeepAlive (matrix);
			}
		}

	}
}
