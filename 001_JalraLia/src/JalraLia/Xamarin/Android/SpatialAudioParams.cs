/*
 * Exposes a Java spatial audio settings object to managed code. Each setting has a read-only
 * property that calls a Java getter method returning a boxed Boolean, Double or Integer. The three
 * on/off options also have a read-write property that reads and writes the public Java field
 * directly. All Java lookups go through the shared static _members table, which resolves members
 * by "name.signature" strings, so those strings must match the Java class exactly. The static n_
 * methods and their cached delegates let Java calls to the getters reach a managed subclass that
 * overrides them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Org.Json;

namespace JalraLia.Xamarin.Android
{
	/// <summary>
	/// Binds to the named Java class; DoNotGenerateAcw means no Java wrapper class is generated for
	/// this type, because the Java class it maps to already exists.
	/// </summary>
	[Register("io/agora/rtc2/SpatialAudioParams", DoNotGenerateAcw = true)]
	public class SpatialAudioParams : Java.Lang.Object
	{
		/// <summary>
		/// Marshalling delegate for getAirAbsorbFlag, created on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getAirAbsorbFlag;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; the runtime calls it when
		/// registering the Java method for a managed subclass, and the null check makes the
		/// delegate a one-time allocation.
		/// </summary>
		static Delegate GetGetAirAbsorbFlagHandler()
		{
			if (cb_getAirAbsorbFlag == null)
				cb_getAirAbsorbFlag = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetAirAbsorbFlag));
			return cb_getAirAbsorbFlag;
		}

		/// <summary>
		/// Entry point when Java calls getAirAbsorbFlag. It finds the existing managed peer without
		/// taking ownership of the incoming reference (DoNotTransfer), reads the virtual property
		/// so any override runs, and hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAirAbsorbFlag(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AirAbsorbFlag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter virtually. TransferLocalRef hands the returned local reference to
		/// GetObject, which releases it after wrapping, so repeated reads do not pile up
		/// references.
		/// </summary>
		public virtual unsafe Java.Lang.Boolean AirAbsorbFlag
		{
			[Register("getAirAbsorbFlag", "()Ljava/lang/Boolean;", "GetGetAirAbsorbFlagHandler")]
			get
			{
				return GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAirAbsorbFlag.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps to the Java field rather than a method, so reads and writes run no Java code, and
		/// the property is not virtual and cannot be overridden.
		/// </summary>
		[Register("enable_air_absorb")]
		public Java.Lang.Boolean EnableAirAbsorb
		{
			get
			{
				return GetObject<Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue("enable_air_absorb.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// A local reference is made for the call and deleted in finally even if SetValue
				// throws; the field holds its own reference, so the local one is no longer needed.
				IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("enable_air_absorb.Ljava/lang/Boolean;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as cb_getAirAbsorbFlag, here for getBlurFlag.
		/// </summary>
		static Delegate cb_getBlurFlag;
#pragma warning disable 0169
		static Delegate GetGetBlurFlagHandler()
		{
			if (cb_getBlurFlag == null)
				cb_getBlurFlag = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetBlurFlag));
			return cb_getBlurFlag;
		}

		static IntPtr n_GetBlurFlag(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BlurFlag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same virtual Java getter call and reference handling as AirAbsorbFlag.
		/// </summary>
		public virtual unsafe Java.Lang.Boolean BlurFlag
		{
			[Register("getBlurFlag", "()Ljava/lang/Boolean;", "GetGetBlurFlagHandler")]
			get
			{
				return GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("getBlurFlag.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Direct field access, with the same set-and-release pattern as EnableAirAbsorb.
		/// </summary>
		[Register("enable_blur")]
		public Java.Lang.Boolean EnableBlur
		{
			get
			{
				return GetObject<Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue("enable_blur.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("enable_blur.Ljava/lang/Boolean;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the getDopplerFlag callback.
		/// </summary>
		static Delegate cb_getDopplerFlag;
#pragma warning disable 0169
		static Delegate GetGetDopplerFlagHandler()
		{
			if (cb_getDopplerFlag == null)
				cb_getDopplerFlag = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetDopplerFlag));
			return cb_getDopplerFlag;
		}

		static IntPtr n_GetDopplerFlag(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DopplerFlag);
		}
#pragma warning restore 0169

		public virtual unsafe Java.Lang.Boolean DopplerFlag
		{
			[Register("getDopplerFlag", "()Ljava/lang/Boolean;", "GetGetDopplerFlagHandler")]
			get
			{
				return GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("getDopplerFlag.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Direct field access, with the same set-and-release pattern as EnableAirAbsorb.
		/// </summary>
		[Register("enable_doppler")]
		public Java.Lang.Boolean EnableDoppler
		{
			get
			{
				return GetObject<Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue("enable_doppler.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("enable_doppler.Ljava/lang/Boolean;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		static Delegate cb_getSpeakerAttenuation;
#pragma warning disable 0169
		static Delegate GetGetSpeakerAttenuationHandler()
		{
			if (cb_getSpeakerAttenuation == null)
				cb_getSpeakerAttenuation = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSpeakerAttenuation));
			return cb_getSpeakerAttenuation;
		}

		static IntPtr n_GetSpeakerAttenuation(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SpeakerAttenuation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a boxed Double because the Java getter returns java.lang.Double, which can be
		/// null; callers must check for null before unboxing.
		/// </summary>
		public virtual unsafe Java.Lang.Double SpeakerAttenuation
		{
			[Register("getSpeakerAttenuation", "()Ljava/lang/Double;", "GetGetSpeakerAttenuationHandler")]
			get
			{
				return GetObject<Java.Lang.Double>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSpeakerAttenuation.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSpeakerAzimuth;
#pragma warning disable 0169
		static Delegate GetGetSpeakerAzimuthHandler()
		{
			if (cb_getSpeakerAzimuth == null)
				cb_getSpeakerAzimuth = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSpeakerAzimuth));
			return cb_getSpeakerAzimuth;
		}

		static IntPtr n_GetSpeakerAzimuth(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SpeakerAzimuth);
		}
#pragma warning restore 0169

		public virtual unsafe Java.Lang.Double SpeakerAzimuth
		{
			[Register("getSpeakerAzimuth", "()Ljava/lang/Double;", "GetGetSpeakerAzimuthHandler")]
			get
			{
				return GetObject<Java.Lang.Double>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSpeakerAzimuth.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSpeakerDistance;
#pragma warning disable 0169
		static Delegate GetGetSpeakerDistanceHandler()
		{
			if (cb_getSpeakerDistance == null)
				cb_getSpeakerDistance = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSpeakerDistance));
			return cb_getSpeakerDistance;
		}

		static IntPtr n_GetSpeakerDistance(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SpeakerDistance);
		}
#pragma warning restore 0169

		public virtual unsafe Java.Lang.Double SpeakerDistance
		{
			[Register("getSpeakerDistance", "()Ljava/lang/Double;", "GetGetSpeakerDistanceHandler")]
			get
			{
				return GetObject<Java.Lang.Double>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSpeakerDistance.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSpeakerElevation;
#pragma warning disable 0169
		static Delegate GetGetSpeakerElevationHandler()
		{
			if (cb_getSpeakerElevation == null)
				cb_getSpeakerElevation = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSpeakerElevation));
			return cb_getSpeakerElevation;
		}

		static IntPtr n_GetSpeakerElevation(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SpeakerElevation);
		}
#pragma warning restore 0169

		public virtual unsafe Java.Lang.Double SpeakerElevation
		{
			[Register("getSpeakerElevation", "()Ljava/lang/Double;", "GetGetSpeakerElevationHandler")]
			get
			{
				return GetObject<Java.Lang.Double>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSpeakerElevation.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSpeakerOrientation;
#pragma warning disable 0169
		static Delegate GetGetSpeakerOrientationHandler()
		{
			if (cb_getSpeakerOrientation == null)
				cb_getSpeakerOrientation = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSpeakerOrientation));
			return cb_getSpeakerOrientation;
		}

		static IntPtr n_GetSpeakerOrientation(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<SpatialAudioParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SpeakerOrientation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed Integer for the same reason as the Double getters: a Java null comes back as a
		/// managed null.
		/// </summary>
		public virtual unsafe Java.Lang.Integer SpeakerOrientation
		{
			[Register("getSpeakerOrientation", "()Ljava/lang/Integer;", "GetGetSpeakerOrientationHandler")]
			get
			{
				return GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSpeakerOrientation.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-class table that looks up and caches Java method and field IDs for the class path
		/// given here. Every accessor above depends on it, and the path must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/SpatialAudioParams", typeof(SpatialAudioParams));

		/// <summary>
		/// Raw JNI handle of the Java class, for other bindings in the assembly that need the class
		/// itself.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table instead of the base one, so lookups resolve
		/// against the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding level
		/// stands for, which the runtime uses when dispatching calls on subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper takes over the given
		/// reference. The runtime uses this when a Java object reaches managed code without a
		/// managed peer.
		/// </summary>
		protected SpatialAudioParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe SpatialAudioParams() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached when the body runs, the Java side created this
			// peer, and making a second object would orphan one; so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, so a managed subclass gets an instance of its own Java
			// class rather than this base one.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// calls back into managed code during that constructor find this peer.
			SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

	}
}
