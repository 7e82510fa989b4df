/*
 * Wraps a Java object that exposes three int values through getter methods, not fields, and can be
 * created with no arguments. Each property getter calls the matching Java method virtually through
 * _members, so a Java-side override is honoured. Each property also has a static pair, GetXHandler
 * and n_X, named in its Register attribute. The handler creates a delegate to n_X once and caches
 * it in a static field. When Java calls the method on an object backed by a managed subclass, n_X
 * finds that managed object and returns its property, so a C# override answers calls made from
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JalraLia.Xamarin.Android {
	[global::Android.Runtime.Register ("io/agora/rtc2/EncodedVideoTrackOptions", DoNotGenerateAcw=true)]
	public partial class EncodedVideoTrackOptions : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class reference kept by _members, shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table for resolving calls.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, lets the base class tell this exact type apart from a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected EncodedVideoTrackOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single per-class table; all three getter calls and the constructor look up their Java
		/// methods through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/agora/rtc2/EncodedVideoTrackOptions", typeof (EncodedVideoTrackOptions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EncodedVideoTrackOptions']/constructor[@name='EncodedVideoTrackOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EncodedVideoTrackOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields the new object's reference for SetHandle to adopt, then
			// FinishCreateInstance completes construction; SetHandle has to come between the two
			// calls.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; null until the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_getCcMode;
#pragma warning disable 0169
		static Delegate GetGetCcModeHandler ()
		{
			// Built on the first request and reused on later ones; the cast picks the marshalling
			// shape of two pointers in and an int out.
			if (cb_getCcMode == null)
				cb_getCcMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCcMode);
			return cb_getCcMode;
		}

		static int n_GetCcMode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; this method only
			// borrows it to find the managed object.
			JalraLia.Xamarin.Android.EncodedVideoTrackOptions __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.EncodedVideoTrackOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property here makes a managed override answer the Java call.
			return __this.CcMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so subclasses can override it; the base getter always asks Java.
		/// </summary>
		public unsafe virtual int CcMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EncodedVideoTrackOptions']/method[@name='getCcMode' and count(parameter)=0]"
			[Register ("getCcMode", "()I", "GetGetCcModeHandler")]
			get {
				// The id joins the Java method name with its JNI signature, meaning no arguments
				// and an int result.
				const string __id = "getCcMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for the codec type getter, created on first request.
		/// </summary>
		static Delegate? cb_getCodecType;
#pragma warning disable 0169
		static Delegate GetGetCodecTypeHandler ()
		{
			if (cb_getCodecType == null)
				cb_getCodecType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCodecType);
			return cb_getCodecType;
		}

		static int n_GetCodecType (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.EncodedVideoTrackOptions __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.EncodedVideoTrackOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the possibly overridden managed property.
			return __this.CodecType;
		}
#pragma warning restore 0169

		public unsafe virtual int CodecType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EncodedVideoTrackOptions']/method[@name='getCodecType' and count(parameter)=0]"
			[Register ("getCodecType", "()I", "GetGetCodecTypeHandler")]
			get {
				// Java method name plus signature "()I", no arguments and an int result.
				const string __id = "getCodecType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for the target bitrate getter, created on first request.
		/// </summary>
		static Delegate? cb_getTargetBitrate;
#pragma warning disable 0169
		static Delegate GetGetTargetBitrateHandler ()
		{
			if (cb_getTargetBitrate == null)
				cb_getTargetBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTargetBitrate);
			return cb_getTargetBitrate;
		}

		static int n_GetTargetBitrate (IntPtr jnienv, IntPtr native__this)
		{
			// The reference is borrowed from the Java caller, so ownership stays with Java.
			JalraLia.Xamarin.Android.EncodedVideoTrackOptions __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.EncodedVideoTrackOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TargetBitrate;
		}
#pragma warning restore 0169

		public unsafe virtual int TargetBitrate {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EncodedVideoTrackOptions']/method[@name='getTargetBitrate' and count(parameter)=0]"
			[Register ("getTargetBitrate", "()I", "GetGetTargetBitrateHandler")]
			get {
				const string __id = "getTargetBitrate.()I";
				// Virtual invocation, so a Java subclass overriding this method is honoured as
				// well.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}
