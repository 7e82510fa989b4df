/*
 * Wraps a Java audio-frame object so C# code can create one, read its sample layout and timestamp,
 * and read or replace its buffer field. Every member goes through the shared static _members
 * table, which looks up JNI field and method IDs from "name.signature" strings and caches them. A
 * Java handle must be bound by the constructor before any getter or field access works. Each
 * getter also has a static n_ callback and a lazily cached delegate, through which Java reaches a
 * managed subclass that overrides that getter.
 */
namespace JalraLia.Xamarin.Android.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']"
	[global::Android.Runtime.Register ("io/agora/base/AudioFrame", DoNotGenerateAcw=true)]
	public class AudioFrame : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/field[@name='buffer']"
		[global::Android.Runtime.Register ("buffer")]
		public global::Java.Nio.ByteBuffer? Buffer {
			// Reads the Java field directly rather than calling getByteBuffer, so an override of
			// ByteBuffer does not affect this property. TransferLocalRef hands the returned local
			// reference to the wrapper, which then owns it, and a null field yields null.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("buffer.Ljava/nio/ByteBuffer;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to value, or a zero handle when
				// value is null, which stores Java null into the field.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buffer.Ljava/nio/ByteBuffer;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Once stored, the field holds its own reference inside the JVM, so the
					// temporary local reference is deleted here even if SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the bound Java class; `new` hides the member of the same name
		/// inherited from Java.Lang.Object.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives base-class code this class's member cache instead of the one for Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type where this
		/// binding ends and any managed subclass begins.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one returned from a Java call; transfer tells
		/// the peer whether to take over the given reference.
		/// </summary>
		protected AudioFrame (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/constructor[@name='AudioFrame' and count(parameter)=6 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/nio/ByteBuffer;IIIIJ)V", "")]
		public unsafe AudioFrame (global::Java.Nio.ByteBuffer? buffer, int sampleRataHz, int bytesPerSample, int channelNums, int samplesPerChannel, long timestamp) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself created the object, the runtime binds its Java instance before this
			// body runs, and Handle is then non-zero. Creating a second Java object here would
			// leave two, so the constructor stops.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack and must follow the order and types of
				// "(Ljava/nio/ByteBuffer;IIIIJ)V": the buffer, four ints, and then a long
				// timestamp.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				// A null buffer is passed as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue (buffer == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (sampleRataHz);
				__args [2] = new global::Java.Interop.JniArgumentValue (bytesPerSample);
				__args [3] = new global::Java.Interop.JniArgumentValue (channelNums);
				__args [4] = new global::Java.Interop.JniArgumentValue (samplesPerChannel);
				__args [5] = new global::Java.Interop.JniArgumentValue (timestamp);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// class. For such a subclass, the object is allocated here and its Java
				// constructor runs in FinishCreateInstance.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;IIIIJ)V", ((object) this).GetType (), __args);
				// The handle is bound between the two steps so that any call back into managed
				// code during the Java constructor finds this peer. TransferLocalRef makes the
				// peer take over the local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;IIIIJ)V", this, __args);
			} finally {
				// Only buffer's raw handle was passed, so its wrapper is kept reachable until the
				// Java constructor returns.
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// The delegate is created once and cached. Register on ByteBuffer names
		/// GetGetByteBufferHandler, which the runtime uses when it registers native methods for a
		/// managed subclass.
		/// </summary>
		static global::System.Delegate? cb_getByteBuffer;
#pragma warning disable 0169
		static global::System.Delegate GetGetByteBufferHandler ()
		{
			if (cb_getByteBuffer is null)
				cb_getByteBuffer = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteBuffer);
			return cb_getByteBuffer;
		}

		/// <summary>
		/// Runs when Java calls getByteBuffer on an object whose managed class overrides
		/// ByteBuffer. It finds the managed peer without taking the JNI reference (DoNotTransfer)
		/// and reads the virtual property so the override runs. It then returns a new local
		/// reference that the Java caller owns.
		/// </summary>
		static global::System.IntPtr n_GetByteBuffer (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Base.AudioFrame __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ByteBuffer;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/method[@name='getByteBuffer' and count(parameter)=0]"
		public virtual unsafe global::Java.Nio.ByteBuffer? ByteBuffer {
			[global::Android.Runtime.Register ("getByteBuffer", "()Ljava/nio/ByteBuffer;", "GetGetByteBufferHandler")]
			get {
				const string __id = "getByteBuffer.()Ljava/nio/ByteBuffer;";
				// When this is exactly AudioFrame, the call is virtual on the Java object. From a
				// managed subclass it is nonvirtual against AudioFrame's Java method, so
				// base.ByteBuffer inside an override reaches Java instead of looping back through
				// n_GetByteBuffer.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getBytesPerSample;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy cache as the ByteBuffer handler, here with an int-returning delegate
		/// for getBytesPerSample.
		/// </summary>
		static global::System.Delegate GetGetBytesPerSampleHandler ()
		{
			if (cb_getBytesPerSample is null)
				cb_getBytesPerSample = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBytesPerSample);
			return cb_getBytesPerSample;
		}

		/// <summary>
		/// An int result needs no reference handling and goes back to Java unchanged.
		/// </summary>
		static int n_GetBytesPerSample (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Base.AudioFrame __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesPerSample;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/method[@name='getBytesPerSample' and count(parameter)=0]"
		public virtual unsafe int BytesPerSample {
			[global::Android.Runtime.Register ("getBytesPerSample", "()I", "GetGetBytesPerSampleHandler")]
			get {
				const string __id = "getBytesPerSample.()I";
				// "()I" declares no parameters and an int return, matching
				// InvokeVirtualInt32Method.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static global::System.Delegate? cb_getChannelNums;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getChannelNums, used only when a managed subclass overrides
		/// ChannelNums.
		/// </summary>
		static global::System.Delegate GetGetChannelNumsHandler ()
		{
			if (cb_getChannelNums is null)
				cb_getChannelNums = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChannelNums);
			return cb_getChannelNums;
		}

		static int n_GetChannelNums (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Base.AudioFrame __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ChannelNums;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/method[@name='getChannelNums' and count(parameter)=0]"
		public virtual unsafe int ChannelNums {
			[global::Android.Runtime.Register ("getChannelNums", "()I", "GetGetChannelNumsHandler")]
			get {
				const string __id = "getChannelNums.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static global::System.Delegate? cb_getSampleRataHz;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getSampleRataHz, following the same pattern as the other getters.
		/// </summary>
		static global::System.Delegate GetGetSampleRataHzHandler ()
		{
			if (cb_getSampleRataHz is null)
				cb_getSampleRataHz = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSampleRataHz);
			return cb_getSampleRataHz;
		}

		static int n_GetSampleRataHz (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Base.AudioFrame __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SampleRataHz;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/method[@name='getSampleRataHz' and count(parameter)=0]"
		public virtual unsafe int SampleRataHz {
			[global::Android.Runtime.Register ("getSampleRataHz", "()I", "GetGetSampleRataHzHandler")]
			get {
				const string __id = "getSampleRataHz.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static global::System.Delegate? cb_getSamplesPerChannel;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getSamplesPerChannel.
		/// </summary>
		static global::System.Delegate GetGetSamplesPerChannelHandler ()
		{
			if (cb_getSamplesPerChannel is null)
				cb_getSamplesPerChannel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSamplesPerChannel);
			return cb_getSamplesPerChannel;
		}

		static int n_GetSamplesPerChannel (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Base.AudioFrame __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SamplesPerChannel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/method[@name='getSamplesPerChannel' and count(parameter)=0]"
		public virtual unsafe int SamplesPerChannel {
			[global::Android.Runtime.Register ("getSamplesPerChannel", "()I", "GetGetSamplesPerChannelHandler")]
			get {
				const string __id = "getSamplesPerChannel.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static global::System.Delegate? cb_getTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// The J-returning delegate type matches getTimestamp's long result.
		/// </summary>
		static global::System.Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp is null)
				cb_getTimestamp = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static long n_GetTimestamp (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Base.AudioFrame __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Timestamp;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='AudioFrame']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe long Timestamp {
			[global::Android.Runtime.Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()J";
				// "()J" marks a long return, so the 64-bit invoke variant is required; an Int32
				// variant would not match the Java method.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// There is one member table per class, shared by every instance. It is keyed by the Java
		/// class name and the managed type, and caches IDs on first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/base/AudioFrame", typeof (AudioFrame));
	}
}
