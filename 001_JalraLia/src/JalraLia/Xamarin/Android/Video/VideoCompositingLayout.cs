/*
 * Exposes a Java video compositing layout class and its three nested Java classes (Builder,
 * Canvas, Region) to managed code by forwarding every field access and method call through JNI.
 * Each class holds a static JniPeerMembers table keyed by its Java class name; properties read and
 * write Java fields by "name.descriptor" strings, and methods pack arguments into JniArgumentValue
 * buffers and call the matching Java signature. Managed strings, arrays and lists are turned into
 * temporary Java local references that are deleted in a finally block once the call returns, and
 * returned Java handles are adopted with TransferLocalRef. The Builder and Region methods are
 * virtual and registered with connector handlers, so Java can call back into a managed override
 * through the static n_ methods. A caller typically builds Region objects, adds them to a Builder
 * with a canvas size, then calls Create to get the layout.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Java.Lang;

namespace JalraLia.Xamarin.Android.Video
{
    /// <summary>
    /// Binds the Java class named in the Register attribute; DoNotGenerateAcw means no Java
    /// callable wrapper is emitted for it, and Obsolete makes every use raise a compiler warning.
    /// </summary>
    [Register ("io/agora/rtc2/video/VideoCompositingLayout", DoNotGenerateAcw=true)]
    [Obsolete ("This class is obsoleted in this android platform")]
    public class VideoCompositingLayout : Java.Lang.Object {
        /// <summary>
        /// Shared lookup table for this Java class: every field and method access below resolves
        /// its JNI ID through it, so the class name string must match the Java class exactly or
        /// each lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoCompositingLayout", typeof (VideoCompositingLayout));

        /// <summary>
        /// Maps the Java byte array field; the "[B" descriptor in the key is JNI's code for byte[],
        /// while Builder.AppData below maps a String field of the same name.
        /// </summary>
        [Register ("appData")]
        public IList<byte> AppData {
            get {
                // Reads the array reference and hands the local reference to the JavaArray
                // wrapper, which takes ownership of it because of TransferLocalRef.
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("appData.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Makes a temporary Java byte array from the managed list so it can be stored into
                // the field.
                var __arr = JavaArray<byte>.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue ("appData.[B", this, new JniObjectReference (__arr));
                        } finally {
                            // The field now holds its own reference to the array, so the temporary
                            // local reference is released here whether or not SetValue threw,
                            // keeping the JNI local reference table from filling up.
                            JNIEnv.DeleteLocalRef (__arr);
                        }
            }
        }

        /// <summary>
        /// Java String field; the getter copies the Java string into a managed string and frees the
        /// local reference, and the setter creates a Java string, stores it and frees its temporary
        /// reference.
        /// </summary>
        [Register ("backgroundColor")]
        public string BackgroundColor {
            get {
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("backgroundColor.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __arr = JNIEnv.NewString (value);
                        try {
                            _members.InstanceFields.SetValue ("backgroundColor.Ljava/lang/String;", this, new JniObjectReference (__arr));
                        } finally {
                            JNIEnv.DeleteLocalRef (__arr);
                        }
            }
        }

        /// <summary>
        /// Java int field read and written directly by value; the key "canvasHeight.I" is the field
        /// name plus its JNI descriptor I (int), so no references need freeing.
        /// </summary>
        [Register ("canvasHeight")]
        public int CanvasHeight {
            get {
                return _members.InstanceFields.GetInt32Value ("canvasHeight.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("canvasHeight.I", this, value);
            }
        }

        /// <summary>
        /// Same as CanvasHeight but for the width field; both are plain ints with no range check on
        /// the managed side.
        /// </summary>
        [Register ("canvasWidth")]
        public int CanvasWidth {
            get {
                return _members.InstanceFields.GetInt32Value ("canvasWidth.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("canvasWidth.I", this, value);
            }
        }

        /// <summary>
        /// Java array of Region objects, descriptor "[L...$Region;"; elements come back as managed
        /// Region wrappers.
        /// </summary>
        [Register ("regions")]
        public IList<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> Regions {
            get {
                // The array handle returned by GetObjectValue is transferred to JavaArray, which
                // releases it, so this getter leaves no local reference behind.
                return JavaArray<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region>.FromJniHandle (_members.InstanceFields.GetObjectValue ("regions.[Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Builds a temporary Java Region array from the managed list; it is deleted in
                // finally after the field has been assigned.
                var __arr = JavaArray<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region>.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue ("regions.[Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, new JniObjectReference (__arr));
                        } finally {
                            JNIEnv.DeleteLocalRef (__arr);
                        }
            }
        }

        /// <summary>
        /// Handle of this class's JNI class reference as held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base class reach this type's member table; hidden from the
        /// debugger and IntelliSense.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle the base class compares against when choosing virtual or non-virtual
        /// dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with the Java class; when the runtime type of an instance differs (a
        /// managed subclass), calls through InvokeVirtual* are dispatched non-virtually so a
        /// subclass calling base reaches the Java implementation instead of re-entering its own
        /// override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle; the runtime uses this when it needs a managed peer
        /// for a Java instance, and transfer decides whether the wrapper takes ownership of the
        /// reference.
        /// </summary>
        protected VideoCompositingLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java instance through its no-argument constructor and binds it to this
        /// managed object.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe VideoCompositingLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists (for example when Java
            // constructed a managed subclass and activated this peer), so creating a second one
            // must be skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for the runtime type of this, so a managed subclass
                // gets its own Java counterpart rather than the base Java class.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // The handle must be attached before FinishCreateInstance, because the Java
                // constructor may call back into virtual methods that need to find this managed
                // peer.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java "()V" constructor on the object allocated above.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Asks the static Java method whether the string is an acceptable colour value and returns
        /// its boolean answer unchanged.
        /// </summary>
        [Register ("isValidColor", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsValidColor (string color)
        {
            // Converts the managed string into a Java string local reference that must be freed
            // after the call.
            IntPtr native_color = JNIEnv.NewString (color);
            try {
                // One argument slot on the stack, matching the single String parameter in the
                // "(Ljava/lang/String;)Z" signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_color);
                // Static call, so no instance is needed; the Z in the signature makes JNI return a
                // Java boolean.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidColor.(Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                // Frees the temporary Java string even if the Java method threw.
                JNIEnv.DeleteLocalRef (native_color);
            }
        }

        /// <summary>
        /// Binds the nested Java Builder class; its methods return a Builder so calls can be
        /// chained, and Create turns the collected settings into a VideoCompositingLayout.
        /// </summary>
        [Register ("io/agora/rtc2/video/VideoCompositingLayout$Builder", DoNotGenerateAcw=true)]
        public class Builder : Java.Lang.Object {
            /// <summary>
            /// Member table for the Builder class only; it hides the outer class's _members, so
            /// each nested class resolves its own fields and methods.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoCompositingLayout$Builder", typeof (Builder));

            /// <summary>
            /// Unlike the outer AppData this is a Java String field, so values pass through JNIEnv
            /// string conversion instead of array marshaling.
            /// </summary>
            [Register ("appData")]
            public string AppData {
                get {
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appData.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    var __arr = JNIEnv.NewString (value);
                            try {
                                _members.InstanceFields.SetValue ("appData.Ljava/lang/String;", this, new JniObjectReference (__arr));
                            } finally {
                                JNIEnv.DeleteLocalRef (__arr);
                            }
                }
            }

            /// <summary>
            /// Reference to the Java Canvas object held by the builder; the getter maps the
            /// returned handle to a managed Canvas peer.
            /// </summary>
            [Register ("canvas")]
            public JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Canvas Canvas {
                get {
                    return Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Canvas> (_members.InstanceFields.GetObjectValue ("canvas.Lio/agora/rtc2/video/VideoCompositingLayout$Canvas;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Takes a new local reference to the Canvas object's Java handle for the field
                    // write; it is released in finally because the field keeps its own reference.
                    var __arr = JNIEnv.ToLocalJniHandle (value);
                            try {
                                _members.InstanceFields.SetValue ("canvas.Lio/agora/rtc2/video/VideoCompositingLayout$Canvas;", this, new JniObjectReference (__arr));
                            } finally {
                                JNIEnv.DeleteLocalRef (__arr);
                            }
                }
            }

            /// <summary>
            /// A java.util.List field exposed as a non-generic IList; the getter wraps the Java
            /// list and owns the returned local reference.
            /// </summary>
            [Register ("regionsList")]
            public System.Collections.IList RegionsList {
                get {
                    return JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("regionsList.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Converts the managed list into a Java list local reference, stored into the
                    // field and then released.
                    var __arr = JavaList.ToLocalJniHandle (value);
                            try {
                                _members.InstanceFields.SetValue ("regionsList.Ljava/util/List;", this, new JniObjectReference (__arr));
                            } finally {
                                JNIEnv.DeleteLocalRef (__arr);
                            }
                }
            }

            /// <summary>
            /// JNI class reference of the Builder class, read from its own member table.
            /// </summary>
            internal static IntPtr class_ref {
                get {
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
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Builder handle, used when the runtime creates a managed peer
            /// for a Java-created builder.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Same construction order as the outer constructor: skip if already bound, allocate
            /// for the runtime type, attach the handle, then run the Java constructor.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                    SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the addWindow callback; it is created on first request and
            /// reused after.
            /// </summary>
            static Delegate cb_addWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in AddWindow's Register attribute; the runtime calls it when
            /// registering a managed subclass so Java can route addWindow to the managed override.
            /// </summary>
            static Delegate GetAddWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_Handler ()
            {
                // Lazy creation with a null check; JNINativeWrapper.CreateDelegate wraps
                // n_AddWindow so managed exceptions are handled at the JNI boundary.
                if (cb_addWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_ == null)
                    cb_addWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_);
                return cb_addWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_;
            }

            /// <summary>
            /// Entry point Java calls for addWindow on a managed subclass: it maps both handles to
            /// managed objects, calls the virtual AddWindow and returns the result as a new local
            /// reference.
            /// </summary>
            static IntPtr n_AddWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region)
            {
                // DoNotTransfer because the Java caller still owns native__this; the lookup
                // returns the managed peer bound to that Java object.
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The region argument also stays owned by Java, so it is wrapped without taking
                // the reference.
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region region = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (native_region, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __ret = __this.AddWindow (region);
                // Returns a fresh local reference for Java to own; a null result becomes a null
                // handle.
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Adds one Region to the builder and returns the Builder that Java returns, allowing
            /// chained calls such as AddWindow(a).AddWindow(b).
            /// </summary>
            [Register ("addWindow", "(Lio/agora/rtc2/video/VideoCompositingLayout$Region;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", "GetAddWindow_Lio_agora_rtc2_video_VideoCompositingLayout_Region_Handler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder AddWindow (JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region region)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null region is sent to Java as a null reference rather than throwing on
                    // the managed side.
                    __args [0] = new JniArgumentValue ((region == null) ? IntPtr.Zero : ((global::Java.Lang.Object) region).Handle);
                    // Virtual dispatch unless this is a managed subclass, in which case the Java
                    // base implementation is called directly so an override calling base does not
                    // loop.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addWindow.(Lio/agora/rtc2/video/VideoCompositingLayout$Region;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", this, __args);
                    // The returned local reference is adopted by the wrapper; if Java returns the
                    // same builder, the lookup finds the existing managed peer for it.
                    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps region reachable until the Java call has finished, so the garbage
                    // collector cannot release its Java handle while Java is still using it.
                    global::System.GC.KeepAlive (region);
                }
            }

            /// <summary>
            /// Cached delegate for the create callback, filled on first use by GetCreateHandler.
            /// </summary>
            static Delegate cb_create;
#pragma warning disable 0169
            static Delegate GetCreateHandler ()
            {
                if (cb_create == null)
                    cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
                return cb_create;
            }

            /// <summary>
            /// Java-to-managed entry for create: it finds the managed builder, runs Create and
            /// hands back a new local reference to the resulting layout.
            /// </summary>
            static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout __ret = __this.Create ();
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Builds the layout from the builder's current state by calling the Java create method
            /// and wraps the returned object as a managed VideoCompositingLayout.
            /// </summary>
            [Register ("create", "()Lio/agora/rtc2/video/VideoCompositingLayout;", "GetCreateHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout Create ()
            {
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout> (_members.InstanceMethods.InvokeVirtualObjectMethod ("create.()Lio/agora/rtc2/video/VideoCompositingLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Returns the Java method's region count; this method has no connector and is not
            /// virtual, so subclasses cannot override it.
            /// </summary>
            [Register ("regionCount", "()I", "")]
            public unsafe int RegionCount ()
            {
                // Non-virtual call, so the Java Builder's own regionCount runs even if the Java
                // object is of a subclass that overrides it.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("regionCount.()I", this, null);
            }

            /// <summary>
            /// Cached delegate for the removeWindowForUid callback.
            /// </summary>
            static Delegate cb_removeWindowForUid_I;
#pragma warning disable 0169
            static Delegate GetRemoveWindowForUid_IHandler ()
            {
                if (cb_removeWindowForUid_I == null)
                    cb_removeWindowForUid_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RemoveWindowForUid_I);
                return cb_removeWindowForUid_I;
            }

            /// <summary>
            /// Java-to-managed entry for removeWindowForUid; the int argument arrives by value and
            /// needs no conversion.
            /// </summary>
            static IntPtr n_RemoveWindowForUid_I (IntPtr jnienv, IntPtr native__this, int uid)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __ret = __this.RemoveWindowForUid (uid);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the uid to the Java method and returns the builder it gives back; what counts
            /// as a match is decided in Java.
            /// </summary>
            [Register ("removeWindowForUid", "(I)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", "GetRemoveWindowForUid_IHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder RemoveWindowForUid (int uid)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (uid);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("removeWindowForUid.(I)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the resetWindows callback.
            /// </summary>
            static Delegate cb_resetWindows_Ljava_util_List_;
#pragma warning disable 0169
            static Delegate GetResetWindows_Ljava_util_List_Handler ()
            {
                if (cb_resetWindows_Ljava_util_List_ == null)
                    cb_resetWindows_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ResetWindows_Ljava_util_List_);
                return cb_resetWindows_Ljava_util_List_;
            }

            /// <summary>
            /// Java-to-managed entry for resetWindows: it exposes the Java list to the override as
            /// a typed IList before calling ResetWindows.
            /// </summary>
            static IntPtr n_ResetWindows_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regions)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // JavaList<Region> wraps the Java list without taking ownership, so the override
                // sees Java's list itself rather than a managed copy.
                global::System.Collections.Generic.IList<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> regions = (global::System.Collections.Generic.IList<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region>) global::Android.Runtime.JavaList<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region>.FromJniHandle (native_regions, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __ret = __this.ResetWindows (regions);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Replaces the builder's regions with the given list by calling the Java resetWindows
            /// method, then returns the builder from Java.
            /// </summary>
            [Register ("resetWindows", "(Ljava/util/List;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", "GetResetWindows_Ljava_util_List_Handler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder ResetWindows (global::System.Collections.Generic.IList<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> regions)
            {
                // Builds a temporary Java list holding the regions' Java objects; it lives only
                // for the duration of this call.
                var native_regions = JavaList<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region>.ToLocalJniHandle (regions);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_regions);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("resetWindows.(Ljava/util/List;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the temporary list reference whether or not the Java call threw.
                    JNIEnv.DeleteLocalRef (native_regions);
                    // Keeps the managed list and its Region wrappers reachable until Java has read
                    // them.
                    global::System.GC.KeepAlive (regions);
                }
            }

            /// <summary>
            /// Cached delegate for the two-int setCanvas overload; the three-argument overload has
            /// its own cache below because the Java signatures differ.
            /// </summary>
            static Delegate cb_setCanvas_II;
#pragma warning disable 0169
            static Delegate GetSetCanvas_IIHandler ()
            {
                if (cb_setCanvas_II == null)
                    cb_setCanvas_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SetCanvas_II);
                return cb_setCanvas_II;
            }

            /// <summary>
            /// Java-to-managed entry for setCanvas(int, int), forwarding width and height to the
            /// virtual SetCanvas.
            /// </summary>
            static IntPtr n_SetCanvas_II (IntPtr jnienv, IntPtr native__this, int w, int h)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __ret = __this.SetCanvas (w, h);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the canvas size; for example SetCanvas(640, 360) fills slot 0 with 640 and slot
            /// 1 with 360, matching the "(II)" order of the Java signature.
            /// </summary>
            [Register ("setCanvas", "(II)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", "GetSetCanvas_IIHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder SetCanvas (int w, int h)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (w);
                __args [1] = new JniArgumentValue (h);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setCanvas.(II)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setCanvas(int, int, String).
            /// </summary>
            static Delegate cb_setCanvas_IILjava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetCanvas_IILjava_lang_String_Handler ()
            {
                if (cb_setCanvas_IILjava_lang_String_ == null)
                    cb_setCanvas_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_SetCanvas_IILjava_lang_String_);
                return cb_setCanvas_IILjava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry for the overload that also takes a background colour string.
            /// </summary>
            static IntPtr n_SetCanvas_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int w, int h, IntPtr native_bgColor)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the colour into a managed string without freeing the reference, since the
                // Java caller still owns it.
                string bgColor = JNIEnv.GetString (native_bgColor, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __ret = __this.SetCanvas (w, h, bgColor);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets canvas size and background colour in one call; IsValidColor on the outer class
            /// can check the string first, since this overload does not check it on the managed
            /// side.
            /// </summary>
            [Register ("setCanvas", "(IILjava/lang/String;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", "GetSetCanvas_IILjava_lang_String_Handler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder SetCanvas (int w, int h, string bgColor)
            {
                // The colour string becomes a Java local reference placed in the third argument
                // slot and released in finally.
                var native_bgColor = JNIEnv.NewString (bgColor);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (w);
                    __args [1] = new JniArgumentValue (h);
                    __args [2] = new JniArgumentValue (native_bgColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCanvas.(IILjava/lang/String;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_bgColor);
                }
            }

            /// <summary>
            /// Cached delegate for the updateAppData callback.
            /// </summary>
            static Delegate cb_updateAppData_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetUpdateAppData_Ljava_lang_String_Handler ()
            {
                if (cb_updateAppData_Ljava_lang_String_ == null)
                    cb_updateAppData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdateAppData_Ljava_lang_String_);
                return cb_updateAppData_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry for updateAppData, converting the Java string argument before
            /// calling the override.
            /// </summary>
            static IntPtr n_UpdateAppData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appData)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string appData = JNIEnv.GetString (native_appData, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder __ret = __this.UpdateAppData (appData);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends the string to the Java updateAppData method and returns the builder it yields;
            /// the temporary Java string is freed after the call.
            /// </summary>
            [Register ("updateAppData", "(Ljava/lang/String;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", "GetUpdateAppData_Ljava_lang_String_Handler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder UpdateAppData (string appData)
            {
                var native_appData = JNIEnv.NewString (appData);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_appData);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("updateAppData.(Ljava/lang/String;)Lio/agora/rtc2/video/VideoCompositingLayout$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_appData);
                }
            }
        }

        /// <summary>
        /// Binds the nested Java Canvas class, which holds an int width and height and a background
        /// colour string; Builder.Canvas refers to an instance of it.
        /// </summary>
        [Register ("io/agora/rtc2/video/VideoCompositingLayout$Canvas", DoNotGenerateAcw=true)]
        public class Canvas : Java.Lang.Object {
            static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoCompositingLayout$Canvas", typeof (Canvas));

            /// <summary>
            /// Java String field for the background colour, copied in and out through temporary
            /// Java strings.
            /// </summary>
            [Register ("bgColor")]
            public string BgColor {
                get {
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bgColor.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    var __arr = JNIEnv.NewString (value);
                            try {
                                _members.InstanceFields.SetValue ("bgColor.Ljava/lang/String;", this, new JniObjectReference (__arr));
                            } finally {
                                JNIEnv.DeleteLocalRef (__arr);
                            }
                }
            }

            /// <summary>
            /// Java int field (descriptor I), accessed by value with no reference cleanup.
            /// </summary>
            [Register ("height")]
            public int Height {
                get {
                    return _members.InstanceFields.GetInt32Value ("height.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("height.I", this, value);
                }
            }

            /// <summary>
            /// Java int field for the canvas width, read and written by value.
            /// </summary>
            [Register ("width")]
            public int Width {
                get {
                    return _members.InstanceFields.GetInt32Value ("width.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("width.I", this, value);
                }
            }

            internal static IntPtr class_ref {
                get {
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
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Canvas handle, as done when Builder.Canvas maps a field value
            /// to a managed object.
            /// </summary>
            protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Creates a Java Canvas with its no-argument constructor, in the same order as the
            /// other constructors in this file.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe Canvas () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                    SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Binds the nested Java Region class: four double fields for placement and size, plus
        /// chained setter methods that each return a Region.
        /// </summary>
        [Register ("io/agora/rtc2/video/VideoCompositingLayout$Region", DoNotGenerateAcw=true)]
        public class Region : Java.Lang.Object {
            static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoCompositingLayout$Region", typeof (Region));

            /// <summary>
            /// Java double field (descriptor D); the four Region geometry fields are doubles,
            /// whereas Canvas uses int for its size.
            /// </summary>
            [Register ("height")]
            public double Height {
                get {
                    return _members.InstanceFields.GetDoubleValue ("height.D", this);
                }
                set {
                    _members.InstanceFields.SetValue ("height.D", this, value);
                }
            }

            /// <summary>
            /// Java double field for the region width, accessed by value.
            /// </summary>
            [Register ("width")]
            public double Width {
                get {
                    return _members.InstanceFields.GetDoubleValue ("width.D", this);
                }
                set {
                    _members.InstanceFields.SetValue ("width.D", this, value);
                }
            }

            /// <summary>
            /// Java double field for the horizontal position, accessed by value.
            /// </summary>
            [Register ("x")]
            public double X {
                get {
                    return _members.InstanceFields.GetDoubleValue ("x.D", this);
                }
                set {
                    _members.InstanceFields.SetValue ("x.D", this, value);
                }
            }

            /// <summary>
            /// Java double field for the vertical position, accessed by value.
            /// </summary>
            [Register ("y")]
            public double Y {
                get {
                    return _members.InstanceFields.GetDoubleValue ("y.D", this);
                }
                set {
                    _members.InstanceFields.SetValue ("y.D", this, value);
                }
            }

            internal static IntPtr class_ref {
                get {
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
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Region handle, used when regions come back from Java arrays,
            /// lists or chained calls.
            /// </summary>
            protected Region (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Creates a new Java Region through its no-argument constructor; its fields keep
            /// whatever defaults the Java constructor gives until set.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe Region () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                    SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the alpha callback, created on first request.
            /// </summary>
            static Delegate cb_alpha_D;
#pragma warning disable 0169
            static Delegate GetAlpha_DHandler ()
            {
                if (cb_alpha_D == null)
                    cb_alpha_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_Alpha_D);
                return cb_alpha_D;
            }

            /// <summary>
            /// Java-to-managed entry for alpha: the double arrives by value and is passed to the
            /// virtual Alpha.
            /// </summary>
            static IntPtr n_Alpha_D (IntPtr jnienv, IntPtr native__this, double a)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __ret = __this.Alpha (a);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the value to the Java alpha method and returns the Region it gives back; no
            /// range is checked on the managed side.
            /// </summary>
            [Register ("alpha", "(D)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", "GetAlpha_DHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region Alpha (double a)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (a);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (_members.InstanceMethods.InvokeVirtualObjectMethod ("alpha.(D)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the position callback.
            /// </summary>
            static Delegate cb_position_DD;
#pragma warning disable 0169
            static Delegate GetPosition_DDHandler ()
            {
                if (cb_position_DD == null)
                    cb_position_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDD_L) n_Position_DD);
                return cb_position_DD;
            }

            /// <summary>
            /// Java-to-managed entry for position, forwarding x then y.
            /// </summary>
            static IntPtr n_Position_DD (IntPtr jnienv, IntPtr native__this, double x, double y)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __ret = __this.Position (x, y);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the position; Position(0.5, 0.25) fills slot 0 with 0.5 and slot 1 with 0.25 in
            /// the "(DD)" order of the Java signature.
            /// </summary>
            [Register ("position", "(DD)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", "GetPosition_DDHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region Position (double x, double y)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (x);
                __args [1] = new JniArgumentValue (y);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (_members.InstanceMethods.InvokeVirtualObjectMethod ("position.(DD)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the renderMode callback.
            /// </summary>
            static Delegate cb_renderMode_I;
#pragma warning disable 0169
            static Delegate GetRenderMode_IHandler ()
            {
                if (cb_renderMode_I == null)
                    cb_renderMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RenderMode_I);
                return cb_renderMode_I;
            }

            /// <summary>
            /// Java-to-managed entry for renderMode, forwarding the int mode.
            /// </summary>
            static IntPtr n_RenderMode_I (IntPtr jnienv, IntPtr native__this, int mode)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __ret = __this.RenderMode (mode);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the mode number unchanged to the Java renderMode method; which values are
            /// accepted is decided in Java.
            /// </summary>
            [Register ("renderMode", "(I)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", "GetRenderMode_IHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region RenderMode (int mode)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (mode);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (_members.InstanceMethods.InvokeVirtualObjectMethod ("renderMode.(I)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the size callback.
            /// </summary>
            static Delegate cb_size_DD;
#pragma warning disable 0169
            static Delegate GetSize_DDHandler ()
            {
                if (cb_size_DD == null)
                    cb_size_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDD_L) n_Size_DD);
                return cb_size_DD;
            }

            /// <summary>
            /// Java-to-managed entry for size, forwarding width then height.
            /// </summary>
            static IntPtr n_Size_DD (IntPtr jnienv, IntPtr native__this, double width, double height)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __ret = __this.Size (width, height);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the size through the Java size method, width in the first slot and height in
            /// the second, and returns the Region Java gives back.
            /// </summary>
            [Register ("size", "(DD)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", "GetSize_DDHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region Size (double width, double height)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (width);
                __args [1] = new JniArgumentValue (height);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (_members.InstanceMethods.InvokeVirtualObjectMethod ("size.(DD)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the uid callback.
            /// </summary>
            static Delegate cb_uid_I;
#pragma warning disable 0169
            static Delegate GetUid_IHandler ()
            {
                if (cb_uid_I == null)
                    cb_uid_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Uid_I);
                return cb_uid_I;
            }

            /// <summary>
            /// Java-to-managed entry for uid, forwarding the int identifier to the override.
            /// </summary>
            static IntPtr n_Uid_I (IntPtr jnienv, IntPtr native__this, int uid)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __ret = __this.Uid (uid);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the int identifier to the Java uid method; Builder.RemoveWindowForUid takes
            /// the same kind of int value.
            /// </summary>
            [Register ("uid", "(I)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", "GetUid_IHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region Uid (int uid)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (uid);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (_members.InstanceMethods.InvokeVirtualObjectMethod ("uid.(I)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the userId callback.
            /// </summary>
            static Delegate cb_userId_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetUserId_Ljava_lang_String_Handler ()
            {
                if (cb_userId_Ljava_lang_String_ == null)
                    cb_userId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UserId_Ljava_lang_String_);
                return cb_userId_Ljava_lang_String_;
            }

            static IntPtr n_UserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string argument into a managed string, leaving the reference
                // with the Java caller.
                string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __ret = __this.UserId (userId);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// String counterpart of Uid: the identifier becomes a temporary Java string that is
            /// freed after the Java userId call.
            /// </summary>
            [Register ("userId", "(Ljava/lang/String;)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", "GetUserId_Ljava_lang_String_Handler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region UserId (string userId)
            {
                var native_userId = JNIEnv.NewString (userId);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_userId);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("userId.(Ljava/lang/String;)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, __args);
                    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_userId);
                }
            }

            /// <summary>
            /// Cached delegate for the zOrder callback.
            /// </summary>
            static Delegate cb_zOrder_I;
#pragma warning disable 0169
            static Delegate GetZOrder_IHandler ()
            {
                if (cb_zOrder_I == null)
                    cb_zOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ZOrder_I);
                return cb_zOrder_I;
            }

            /// <summary>
            /// Java-to-managed entry for zOrder, forwarding the int to the virtual ZOrder.
            /// </summary>
            static IntPtr n_ZOrder_I (IntPtr jnienv, IntPtr native__this, int z)
            {
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region __ret = __this.ZOrder (z);
                return JNIEnv.ToLocalJniHandle (__ret);
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the stacking value to the Java zOrder method and returns the Region, so it
            /// can end a chain such as Uid(n).Position(x, y).Size(w, h).ZOrder(z).
            /// </summary>
            [Register ("zOrder", "(I)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", "GetZOrder_IHandler")]
            public virtual unsafe JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region ZOrder (int z)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (z);
                return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCompositingLayout.Region> (_members.InstanceMethods.InvokeVirtualObjectMethod ("zOrder.(I)Lio/agora/rtc2/video/VideoCompositingLayout$Region;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
