// Stand-in for the Java side of the video SDK: registers with the JNI stand-in the Java classes the
// binding names (io/agora/...), so that the binding's calls reach an engine and the engine's
// callbacks reach the app. The engine's classes answer the methods the app uses with the behaviour in
// Engine; every other class and method of the SDK's packages answers like a device with nothing
// attached (0, false or null; a new object of the SDK's class when it returns one, which answers the
// same way) and is kept in Calls, as is a constructor it does not define; a static field holding a
// constant of its own enum class gives that constant.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Views;
using Java.Interop;

namespace VideoSdk
{
    public static class Sdk
    {
        private static readonly object gate = new object();
        private static readonly List<Engine> engines = new List<Engine>();
        private static readonly List<SdkCall> calls = new List<SdkCall>();
        private static bool installed;

        // The engines made and not destroyed, oldest first.
        public static IReadOnlyList<Engine> Engines
        {
            get { lock (gate) return engines.ToArray(); }
        }

        // The engine made last, null when there is none.
        public static Engine LastEngine
        {
            get { lock (gate) return engines.LastOrDefault(); }
        }

        // The calls the SDK's classes answered like a device with nothing attached, oldest first.
        public static IReadOnlyList<SdkCall> Calls
        {
            get { lock (gate) return calls.ToArray(); }
        }

        public static void Install()
        {
            lock (gate)
            {
                if (installed)
                    return;
                installed = true;
            }
            Jvm.AddClassResolver(name => name.StartsWith("io/agora/", StringComparison.Ordinal) ? SdkClass(name, Jvm.ObjectClass) : null);

            var rtcEngine = Define("io/agora/rtc2/RtcEngine", Jvm.ObjectClass);
            rtcEngine.DefineStaticMethod("create", "(Landroid/content/Context;Ljava/lang/String;Lio/agora/rtc2/IRtcEngineEventHandler;)Lio/agora/rtc2/RtcEngine;",
                (_, a) => Create((a[1] as JvmObject)?.Value as string, a[0] as JvmObject, a[2] as JvmObject));
            rtcEngine.DefineStaticMethod("create", "(Lio/agora/rtc2/RtcEngineConfig;)Lio/agora/rtc2/RtcEngine;",
                (_, a) =>
                {
                    var config = (JvmObject) a[0] ?? throw new Java.Lang.Throwable("java.lang.NullPointerException: config");
                    // Only the app id, context and handler are read here; the SDK also applies the
                    // config's other fields.
                    return Create(config.GetString("mAppId"), config.GetObject("mContext"), config.GetObject("mEventHandler"));
                });
            rtcEngine.DefineStaticMethod("destroy", "()V", (_, a) =>
            {
                foreach (var engine in Engines)
                    Destroy(engine);
                return null;
            });
            rtcEngine.DefineStaticMethod("createRendererView", "(Landroid/content/Context;)Landroid/view/SurfaceView;",
                (_, a) => Jvm.ObjectOf(new SurfaceView((Context) (a[0] as JvmObject)?.ManagedPeer)));

            var ex = Define("io/agora/rtc2/RtcEngineEx", rtcEngine);
            var engineInternal = Define("io/agora/rtc2/RtcEngineInternal", ex);
            var impl = Define("io/agora/rtc2/internal/RtcEngineImpl", engineInternal);
            DefineEngineMethods(impl);

            var canvas = Define("io/agora/rtc2/video/VideoCanvas", Jvm.ObjectClass);
            canvas.DefineConstructor("(Landroid/view/View;)V", (self, a) => Canvas(self, a[0], 1, 0));
            canvas.DefineConstructor("(Landroid/view/View;II)V", (self, a) => Canvas(self, a[0], a[1], a[2]));

            var dimensions = Define("io/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions", Jvm.ObjectClass);
            dimensions.DefineConstructor("(II)V", (self, a) =>
            {
                self["width"] = a[0];
                self["height"] = a[1];
                return null;
            });
            var encoder = Define("io/agora/rtc2/video/VideoEncoderConfiguration", Jvm.ObjectClass);
            // The dimension constants are named by their size: VD_640x360.
            encoder.StaticFieldInitializer = (field, type) =>
            {
                var size = Regex.Match(field, @"^VD_(\d+)x(\d+)$");
                return size.Success ? Jvm.New(dimensions, "(II)V", int.Parse(size.Groups[1].Value), int.Parse(size.Groups[2].Value)) : null;
            };
        }

        private static JvmClass Define(string name, JvmClass superclass)
        {
            var c = SdkClass(name, superclass);
            Jvm.DefineClass(c);
            return c;
        }

        // A class of the SDK's packages: methods it does not define answer like a device with nothing
        // attached; a static field of its own type is one of its enum constants.
        private static JvmClass SdkClass(string name, JvmClass superclass)
        {
            var c = new JvmClass(name, superclass) { AnswersUnknownMethods = true };
            c.UnknownMethod = (self, method, signature, args) =>
            {
                lock (gate)
                    calls.Add(new SdkCall(self?.Class.Name ?? name, self, method, signature, args));
                var type = signature.Substring(signature.IndexOf(')') + 1);
                return type.StartsWith("Lio/agora/", StringComparison.Ordinal) ? new JvmObject(Jvm.FindClass(type.Substring(1, type.Length - 2))) : null;
            };
            int ordinal = 0;
            c.StaticFieldInitializer = (field, type) =>
            {
                if (type != "L" + name + ";")
                    return null;
                var constant = new JvmObject(c);
                constant["name"] = Jvm.NewString(field);
                constant["ordinal"] = ordinal++;
                return constant;
            };
            return c;
        }

        private static object Canvas(JvmObject self, object view, object renderMode, object uid)
        {
            self["view"] = view;
            self["renderMode"] = renderMode;
            self["uid"] = uid;
            return null;
        }

        private static JvmObject Create(string appId, JvmObject context, JvmObject handler)
        {
            if (string.IsNullOrEmpty(appId))
                throw new Java.Lang.Throwable("java.lang.IllegalArgumentException: the app id is empty");
            var self = new JvmObject(Jvm.FindClass("io/agora/rtc2/internal/RtcEngineImpl"));
            var engine = new Engine(self, appId, context, handler);
            lock (gate)
                engines.Add(engine);
            return self;
        }

        private static void Destroy(Engine engine)
        {
            engine.Destroy();
            lock (gate)
                engines.Remove(engine);
        }

        private static Engine Of(JvmObject self)
        {
            lock (gate)
                return engines.FirstOrDefault(e => e.Self == self) ?? throw new Java.Lang.Throwable("java.lang.IllegalStateException: the engine was destroyed");
        }

        private static void On(JvmClass c, string name, string signature, Func<Engine, object[], int> body)
        {
            c.DefineMethod(name, signature, (self, a) => body(Of(self), a));
        }

        private static Canvas CanvasOf(object value)
        {
            var canvas = value as JvmObject;
            return canvas == null ? null : new Canvas(canvas.GetObject("view")?.ManagedPeer, canvas.GetInt("renderMode"), canvas.GetInt("uid"));
        }

        private static void DefineEngineMethods(JvmClass c)
        {
            On(c, "enableVideo", "()I", (e, a) => e.EnableVideo(true));
            On(c, "disableVideo", "()I", (e, a) => e.EnableVideo(false));
            On(c, "enableAudio", "()I", (e, a) => { e.AudioEnabled = true; return 0; });
            On(c, "disableAudio", "()I", (e, a) => { e.AudioEnabled = false; return 0; });
            On(c, "enableWebSdkInteroperability", "(Z)I", (e, a) => { e.WebSdkInteroperability = (bool) a[0]; return 0; });
            On(c, "setChannelProfile", "(I)I", (e, a) => { e.ChannelProfile = (int) a[0]; return 0; });
            On(c, "setClientRole", "(I)I", (e, a) => { e.ClientRole = (int) a[0]; return 0; });
            // The ClientRoleOptions are ignored here; the SDK applies their audience latency
            // level.
            On(c, "setClientRole", "(ILio/agora/rtc2/ClientRoleOptions;)I", (e, a) => { e.ClientRole = (int) a[0]; return 0; });
            On(c, "setVideoEncoderConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", (e, a) =>
            {
                var config = (JvmObject) a[0];
                var size = config?.GetObject("dimensions");
                e.EncoderConfiguration = config == null ? null : new EncoderConfiguration(
                    size?.GetInt("width") ?? 0, size?.GetInt("height") ?? 0, config.GetInt("frameRate"), config.GetInt("bitrate"), config.GetInt("minBitrate"),
                    config.GetObject("degradationPrefer")?.GetString("name"), config.GetObject("orientationMode")?.GetString("name"));
                return 0;
            });
            On(c, "setupLocalVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", (e, a) => { e.LocalCanvas = CanvasOf(a[0]); return 0; });
            On(c, "setupRemoteVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", (e, a) => CanvasOf(a[0]) is Canvas canvas ? e.SetupRemoteVideo(canvas) : -2);
            On(c, "startPreview", "()I", (e, a) => e.StartPreview());
            On(c, "stopPreview", "()I", (e, a) => e.StopPreview());
            On(c, "joinChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", (e, a) => e.Join((a[0] as JvmObject)?.Value as string, (a[1] as JvmObject)?.Value as string, (int) a[3]));
            // The ChannelMediaOptions are ignored here, while the SDK applies them to what the
            // engine publishes and subscribes.
            On(c, "joinChannel", "(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", (e, a) => e.Join((a[0] as JvmObject)?.Value as string, (a[1] as JvmObject)?.Value as string, (int) a[2]));
            On(c, "leaveChannel", "()I", (e, a) => e.Leave());
            On(c, "leaveChannel", "(Lio/agora/rtc2/LeaveChannelOptions;)I", (e, a) => e.Leave());
            On(c, "getConnectionState", "()I", (e, a) => e.ConnectionState);
            On(c, "enableDualStreamMode", "(Z)I", (e, a) => { e.DualStreamMode = (bool) a[0]; return 0; });
            On(c, "setLocalPublishFallbackOption", "(I)I", (e, a) => { e.LocalPublishFallbackOption = (int) a[0]; return 0; });
            On(c, "setRemoteSubscribeFallbackOption", "(I)I", (e, a) => { e.RemoteSubscribeFallbackOption = (int) a[0]; return 0; });
            On(c, "muteLocalVideoStream", "(Z)I", (e, a) => e.MuteLocalVideo((bool) a[0]));
            On(c, "muteLocalAudioStream", "(Z)I", (e, a) => e.MuteLocalAudio((bool) a[0]));
            On(c, "muteRemoteVideoStream", "(IZ)I", (e, a) => e.MuteRemoteVideo((int) a[0], (bool) a[1]));
            On(c, "muteRemoteAudioStream", "(IZ)I", (e, a) => e.MuteRemoteAudio((int) a[0], (bool) a[1]));
            // This only flips a flag; no camera is opened or switched.
            On(c, "switchCamera", "()I", (e, a) => { e.FrontCamera = !e.FrontCamera; return 0; });
            On(c, "startEchoTest", "(I)I", (e, a) => e.StartEchoTest((int) a[0]));
            On(c, "stopEchoTest", "()I", (e, a) => e.StopEchoTest());
            On(c, "startLastmileProbeTest", "(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", (e, a) =>
            {
                var config = (JvmObject) a[0];
                if (config == null)
                    return -2;
                return e.StartLastmileProbe(new LastmileProbe(config.GetBoolean("probeUplink"), config.GetBoolean("probeDownlink"), config.GetInt("expectedUplinkBitrate"), config.GetInt("expectedDownlinkBitrate")));
            });
            On(c, "stopLastmileProbeTest", "()I", (e, a) => e.StopLastmileProbe());
        }
    }
}
