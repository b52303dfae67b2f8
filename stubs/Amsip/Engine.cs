// Plain stand-in for the Java side of the amsip engine (com/telsalio/amsip/AmsipTask, and the
// AudioCompatibility and AmsipMediaCodecFinder statics), registered into the JNI stand-in by
// Engine.Register(). Options and codecs are accepted once the engine is initialized (the password
// feeds the registration); the network and the registration are answered from what the app passes;
// events wait in a queue read by ameventwait and the ameventget* getters;
// sessions are answered, muted and stopped; while a call is answered, each event wait draws a frame
// of the door station's video into the app's VideoDisplay. The door station (DoorStation.cs) drives
// the calls.
// Calls it does not model answer zero/null, as the JNI stand-in does for any unknown member.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Graphics;
using Android.Runtime;

namespace Amsip
{
    public sealed class Engine : JavaSideObject
    {
        // EXOSIP event types, as in AmsipTask.Exosip*.
        public const int RegistrationSuccess = 0, RegistrationFailure = 1, CallInvite = 2, CallAck = 12,
            CallCancelled = 13, CallClosed = 21, CallReleased = 22;

        const string TaskClass = "com/telsalio/amsip/AmsipTask";
        const string DisplayClass = "com/telsalio/amsip/VideoDisplay";

        sealed class SipEvent
        {
            public int Type, Cid, Did, StatusCode;
            public string Reason;
            public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        }

        sealed class SipCall
        {
            public int Cid, Did;
            public bool Answered, Muted;
            public float PacketLoss;
            public List<KeyValuePair<string, string>> Headers;
        }

        readonly object gate = new object();
        readonly List<string> passwords = new List<string>();
        readonly Queue<SipEvent> pending = new Queue<SipEvent>();
        readonly Dictionary<long, SipEvent> delivered = new Dictionary<long, SipEvent>();
        bool initialized, registered;
        int port, rid, lastId;
        long lastEvent;
        string identity, registrar;
        SipCall call;
        JavaSideObject display;

        Engine() : base(TaskClass)
        {
        }

        /// <summary>The engine GetAmsipTask() hands out; the door station talks to it.</summary>
        public static Engine Current { get; private set; }

        /// <summary>Registers the engine's Java classes with a fresh engine; call once at start.</summary>
        public static Engine Register()
        {
            Current = new Engine();
            JavaClassRegistry.Register(TaskClass, new JavaSideObject(TaskClass,
                (id, a) => id == "getAmsipTask.()Lcom/telsalio/amsip/AmsipTask;" ? Current : null));
            JavaClassRegistry.Register("com/telsalio/amsip/AudioCompatibility", AudioCompatibility());
            JavaClassRegistry.Register("com/telsalio/amsip/AmsipMediaCodecFinder", CodecFinder());
            JavaClassRegistry.Register(DisplayClass, new JavaSideObject(DisplayClass), (ctor, a) => Current.NewDisplay());
            return Current;
        }

        /// <summary>The Java side of a VideoDisplay the app made; the video goes to the latest one.
        /// lockIncomingImage hands out the bitmap of the frame.</summary>
        JavaSideObject NewDisplay()
        {
            Bitmap frame = null;
            lock (gate)
                return display = new JavaSideObject(DisplayClass, (id, a) => id == "lockIncomingImage.(II)Landroid/graphics/Bitmap;"
                    ? frame ??= Bitmap.CreateBitmap((int)a[0], (int)a[1], Bitmap.Config.Argb8888) : null);
        }

        /// <summary>A frame of an answered call's video, drawn as the engine's video thread does: the
        /// display's bitmap is locked, then unlocked to show it.</summary>
        void DrawFrame()
        {
            JavaSideObject target;
            lock (gate)
                target = call?.Answered == true ? display : null;
            if (target == null)
                return;
            JNIEnv.CallPeer(target, "lockIncomingImage", "(II)Landroid/graphics/Bitmap;", 640, 480);
            JNIEnv.CallPeer(target, "unlockIncomingImage", "()V");
        }

        /// <summary>Android's values for the audio set-up the app reads back (AudioManager.MODE_IN_COMMUNICATION
        /// = 3, STREAM_VOICE_CALL = 0, AudioSource.VOICE_COMMUNICATION = 7); the device supports any rate.</summary>
        static JavaSideObject AudioCompatibility()
        {
            JavaSideObject audio = null;
            audio = new JavaSideObject("com/telsalio/amsip/AudioCompatibility", (id, a) => {
                switch (id) {
                case "configureAudioManagerMode.(Landroid/content/Context;)V":
                    audio.Fields["mAudiomanager_mode_internal.I"] = audio.Fields["mAudiomanager_mode_speakermode.I"] = 3;
                    return null;
                case "configureAudioManagerStreamType.()V":
                    audio.Fields["mAudiomanager_stream_type.I"] = 0;
                    return null;
                case "configureAudioRecordAudioSource.()V":
                    audio.Fields["mAudiomanager_audio_source_internal.I"] = audio.Fields["mAudiomanager_audio_source_speakermode.I"] = 7;
                    return null;
                case "getRate.(I)I":
                    return a[0];
                }
                return null;
            });
            return audio;
        }

        /// <summary>The stand-in device has no MediaCodec, so the lists it finds are empty.</summary>
        static JavaSideObject CodecFinder()
        {
            JavaSideObject finder = null;
            finder = new JavaSideObject("com/telsalio/amsip/AmsipMediaCodecFinder", (id, a) => {
                if (id != "listAllMediaCodec.(Ljava/lang/String;IZZ)V")
                    return null;
                if ((string)a[0] == "video/avc")
                    finder.Fields["avcEncoders.Ljava/util/List;"] = finder.Fields["avcDecoders.Ljava/util/List;"] = new List<JavaSideObject>();
                finder.Fields["codecLoaded.Z"] = true;
                return null;
            });
            return finder;
        }

        public bool Registered { get { lock (gate) return registered; } }

        public bool InCall { get { lock (gate) return call?.Answered == true; } }

        public bool Muted { get { lock (gate) return call?.Muted == true; } }

        public override object Call(string id, object[] a)
        {
            if (id == "ameventwait.(II)J")
                DrawFrame();
            lock (gate) {
                switch (id) {
                case "aminit.(I)I":
                    initialized = (int)a[0] >= 0 && (int)a[0] <= 7;
                    return initialized ? 0 : -2;
                case "amquit.()I":
                    initialized = false;
                    port = rid = 0;
                    registered = false;
                    passwords.Clear();
                    call = null;
                    pending.Clear();
                    delivered.Clear();
                    return 0;
                case "amnetworkstart.(Ljava/lang/String;I)I":
                    return StartNetwork((string)a[0], (int)a[1]);
                case "amregisterstart.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I":
                    return port == 0 ? -1 : Registration(++rid, (string)a[0], (string)a[1]);
                case "amregisterrefresh.(II)I":
                    return (int)a[0] != rid || port == 0 ? -1 : Registration(rid, identity, registrar);
                case "amregisterstop.(I)I":
                    if ((int)a[0] != rid)
                        return -1;
                    registered = false;
                    return 0;
                case "ameventwait.(II)J":
                    return NextEvent((int)a[0] * 1000 + (int)a[1]);
                case "ameventrelease.(J)V":
                    delivered.Remove((long)a[0]);
                    return null;
                case "amsessionanswer.(IIII)I":
                    return Answer((int)a[0], (int)a[1], (int)a[2]);
                case "amsessionstop.(III)I":
                    if (call == null || call.Cid != (int)a[0])
                        return -1;
                    End(CallReleased);
                    return 0;
                case "amsessionmute.(I)I":
                case "amsessionunmute.(I)I":
                    if (call == null || !call.Answered || call.Cid != (int)a[0])
                        return -1;
                    call.Muted = id.StartsWith("amsessionmute");
                    return 0;
                case "amsessiongetvideoremotepacketloss.(I)F":
                    return call != null && call.Cid == (int)a[0] ? call.PacketLoss : -1f;
                }
                if (id.StartsWith("ameventget"))
                    return EventValue(id, a);
                if (id.StartsWith("amoption") || id.StartsWith("amcodec") || id.StartsWith("amvideocodec") || id.StartsWith("register")) {
                    if (id.StartsWith("amoptionsetpassword"))
                        passwords.Add((string)a[2]);
                    return initialized ? 0 : -1;
                }
                return null;
            }
        }

        /// <summary>The local port now listening (the transport's standard port when 0 is passed).</summary>
        int StartNetwork(string transport, int requested)
        {
            var known = new[] { "UDP", "TCP", "TLS", "DTLS" };
            if (!initialized)
                return -1;
            if (!known.Contains(transport?.ToUpperInvariant()) || requested < 0)
                return -2;
            port = requested != 0 ? requested : transport.ToUpperInvariant().EndsWith("TLS") ? 5061 : 5060;
            return port;
        }

        /// <summary>400 without an identity or a registrar host, 401 without a password, else 200.</summary>
        int Registration(int id, string aor, string server)
        {
            identity = aor;
            registrar = server;
            var host = Param($"<{server}>", "host");
            var hasPassword = passwords.Any(p => !string.IsNullOrEmpty(p));
            int status = string.IsNullOrEmpty(aor) || string.IsNullOrEmpty(host) ? 400 : hasPassword ? 200 : 401;
            registered = status == 200;
            var e = new SipEvent { Type = status == 200 ? RegistrationSuccess : RegistrationFailure, StatusCode = status,
                Reason = status == 200 ? "OK" : status == 401 ? "Unauthorized" : "Bad Request" };
            Enqueue(e);
            return id;
        }

        long NextEvent(int timeoutMs)
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (pending.Count == 0) {
                var left = until - DateTime.UtcNow;
                if (left <= TimeSpan.Zero)
                    return 0;
                Monitor.Wait(gate, left);
            }
            delivered[++lastEvent] = pending.Dequeue();
            return lastEvent;
        }

        object EventValue(string id, object[] a)
        {
            if (!delivered.TryGetValue((long)a[0], out var e))
                return null;
            var name = id.Substring(0, id.IndexOf('.'));
            switch (name) {
            case "ameventgettype": return e.Type;
            case "ameventgetcid": return e.Cid;
            case "ameventgetdid": return e.Did;
            case "ameventgetstatuscode": return e.StatusCode;
            case "ameventgetreason": return e.Reason;
            case "ameventgetrequestheader":
                return e.Headers.Where(h => string.Equals(h.Key, (string)a[1], StringComparison.OrdinalIgnoreCase)).Select(h => h.Value).ElementAtOrDefault((int)a[2]);
            case "ameventgetrequestfromparam":
                var header = e.Headers.FirstOrDefault(h => h.Key == "From").Value;
                return header == null ? null : Param(header, (string)a[1]);
            }
            return null;
        }

        /// <summary>A part of a From value `"Name" &lt;sip:user@host:port&gt;;tag=1`: displayname,
        /// username, host, or a ;parameter.</summary>
        static string Param(string value, string name)
        {
            int open = value.IndexOf('<'), close = value.IndexOf('>');
            var uri = value.Substring(open + 1, close - open - 1);
            uri = uri.Substring(uri.IndexOf(':') + 1);
            int at = uri.IndexOf('@');
            switch (name) {
            case "displayname": return value.Substring(0, open).Trim().Trim('"');
            case "username": return at < 0 ? "" : uri.Substring(0, at);
            case "host": return uri.Substring(at + 1).Split(':', ';')[0];
            }
            var param = value.Substring(close + 1).Split(';').FirstOrDefault(p => p.StartsWith(name + "="));
            return param?.Substring(name.Length + 1);
        }

        void Enqueue(SipEvent e)
        {
            pending.Enqueue(e);
            Monitor.PulseAll(gate);
        }

        SipEvent CallEvent(int type) => new SipEvent { Type = type, Cid = call.Cid, Did = call.Did, Headers = call.Headers };

        int Answer(int cid, int did, int code)
        {
            if (call == null || call.Cid != cid || call.Did != did || call.Answered)
                return -1;
            if (code >= 300)
                End(CallReleased);
            else if (code >= 200) {
                call.Answered = true;
                Enqueue(CallEvent(CallAck));
            }
            return 0;
        }

        /// <summary>The event of the call's end, its request with the Reason header when one is given,
        /// then EXOSIP_CALL_RELEASED.</summary>
        void End(int type, string reason = null)
        {
            if (type != CallReleased) {
                var e = CallEvent(type);
                if (reason != null)
                    e.Headers = e.Headers.Append(new KeyValuePair<string, string>("Reason", reason)).ToList();
                Enqueue(e);
            }
            Enqueue(CallEvent(CallReleased));
            call = null;
        }

        internal bool Ring(string station, string button)
        {
            lock (gate) {
                if (!registered || call != null)
                    return false;
                call = new SipCall { Cid = ++lastId, Did = ++lastId };
                var host = Param($"<{registrar}>", "host");
                var user = new string(station.ToLowerInvariant().Select(c => char.IsLetterOrDigit(c) ? c : '-').ToArray());
                call.Headers = new List<KeyValuePair<string, string>> {
                    new KeyValuePair<string, string>("From", $"\"{station}\" <sip:{user}@{host}>;tag={call.Cid}"),
                    new KeyValuePair<string, string>("Call-ID", $"{call.Cid}@{host}"),
                    new KeyValuePair<string, string>("Subject", button),
                };
                Enqueue(CallEvent(CallInvite));
                return true;
            }
        }

        /// <summary>A ringing call is cancelled, the CANCEL with the Reason header when one is given; an
        /// answered one is closed (BYE).</summary>
        internal bool HangUp(bool onlyIfRinging, string reason = null)
        {
            lock (gate) {
                if (call == null || (onlyIfRinging && call.Answered))
                    return false;
                if (call.Answered)
                    End(CallClosed);
                else
                    End(CallCancelled, reason);
                return true;
            }
        }

        internal bool SetPacketLoss(float percent)
        {
            lock (gate) {
                if (call == null)
                    return false;
                call.PacketLoss = percent;
                return true;
            }
        }
    }
}
