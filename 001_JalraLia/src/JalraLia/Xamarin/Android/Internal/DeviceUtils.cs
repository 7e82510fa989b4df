/*
 * Gives .NET code access to a Java utility class that reports device and system details. Each
 * static property calls the matching static Java getter through the shared _members table, using a
 * key that joins the method name to its JNI signature. String results are converted to .NET
 * strings, and the conversion also releases the returned local reference. The integer property
 * returns its value directly. The public constructor creates a fresh Java instance, but none of
 * the static properties needs one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='DeviceUtils']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/DeviceUtils", DoNotGenerateAcw=true)]
	public class DeviceUtils : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for this Java class, read from _members; new hides the inherited
		/// class_ref from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base-class machinery resolve members against this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		// This method is called for all wrapper types when a new wrapper must be created around an existing peer reference
		// (for example, for a Java object returned from a method. It is not user-callable.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example when the runtime must build a wrapper for a
		/// reference Java hands back; no new Java object is created.
		/// </summary>
		protected DeviceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps the Java class name to this type; every static and instance call in the class looks
		/// up its method ID here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/DeviceUtils", typeof (DeviceUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='DeviceUtils']/constructor[@name='DeviceUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper, so exactly one
			// Java object backs it.
			if (Handle != IntPtr.Zero)
				return;

			// A null argument pointer matches the "()V" signature, which takes no parameters.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take over the new local reference and release it
			// itself.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='DeviceUtils']/method[@name='getDeviceId' and count(parameter)=0]"
		public unsafe static string? DeviceId {
			[Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				// The key joins the Java method name to its signature; the call returns a local
				// reference to a Java string, or a null reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDeviceId.()Ljava/lang/String;", null);
				// GetString with TransferLocalRef converts the Java string and deletes the local
				// reference. A null Java result still comes back as null despite the
				// null-forgiving operator, which fits the nullable property type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='DeviceUtils']/method[@name='getDeviceInfo' and count(parameter)=0]"
		public unsafe static string? DeviceInfo {
			[Register ("getDeviceInfo", "()Ljava/lang/String;", "")]
			get {
				// Uses the same call-then-convert steps as DeviceId, so each read makes a new JNI
				// call and nothing is cached on the managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDeviceInfo.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='DeviceUtils']/method[@name='getManufacturer' and count(parameter)=0]"
		public unsafe static string? Manufacturer {
			[Register ("getManufacturer", "()Ljava/lang/String;", "")]
			get {
				// Each access calls into Java again; callers reading the value in a loop pay one
				// JNI round trip per read.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getManufacturer.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='DeviceUtils']/method[@name='getRecommendedEncoderType' and count(parameter)=0]"
		public unsafe static int RecommendedEncoderType {
			[Register ("getRecommendedEncoderType", "()I", "")]
			get {
				// An int comes back by value, so no reference needs releasing. The meaning of each
				// number is defined by the Java method.
				return _members.StaticMethods.InvokeInt32Method ("getRecommendedEncoderType.()I", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='DeviceUtils']/method[@name='getSystemInfo' and count(parameter)=0]"
		public unsafe static string? SystemInfo {
			[Register ("getSystemInfo", "()Ljava/lang/String;", "")]
			get {
				// Returns null if the Java getter returns null; otherwise it returns a new managed
				// string converted from the Java string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSystemInfo.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
