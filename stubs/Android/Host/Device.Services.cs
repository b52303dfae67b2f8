// Plain stand-in for the Android host: the device's services and push service, broadcasts and the
// network, notifications and the system services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Views;
using Firebase.Messaging;

namespace Android.Host
{
    public static partial class Device
    {
        // ---- services and the push service ----------------------------------------------------

        internal static ComponentName StartService(Intent intent)
        {
            var type = intent.TargetType;
            if (type == null || !typeof(Service).IsAssignableFrom(type))
            {
                return null;
            }

            var copy = new Intent(intent);
            MainLoop.Post(() => EnsureService(type).OnStartCommand(copy, 0, ++_startId));
            return new ComponentName(PackageName, type.FullName);
        }

        private static Service EnsureService(System.Type type)
        {
            var service = RunningServices.FirstOrDefault(s => s.GetType() == type);
            if (service == null)
            {
                service = (Service)Create(type);
                RunningServices.Add(service);
                service.OnCreate();
            }

            return service;
        }

        internal static bool StopService(Intent intent)
        {
            var type = intent.TargetType;
            MainLoop.Post(() =>
            {
                foreach (var service in RunningServices.Where(s => s.GetType() == type).ToList())
                {
                    DestroyService(service);
                }
            });
            // Returns true whenever the intent names a type, even when no instance of it is
            // running; Android's stopService returns true only when a running service was actually
            // stopped.
            return type != null;
        }

        internal static void StopService(Service service) => MainLoop.Post(() => DestroyService(service));

        private static void DestroyService(Service service)
        {
            if (!RunningServices.Remove(service))
            {
                return;
            }

            StopForeground(service, true);
            service.OnDestroy();
            DropReceivers(service);
        }

        private static System.Type PushServiceType() => AppTypes().FirstOrDefault(t => typeof(FirebaseMessagingService).IsAssignableFrom(t) && !t.IsAbstract);

        /// <summary>Creates the push service on the main thread if needed, runs the call on a
        /// worker thread (as Firebase does) and stops the service when no delivery is left.</summary>
        private static void DeliverToPushService(Action<FirebaseMessagingService> call)
        {
            var service = (FirebaseMessagingService)EnsureService(PushServiceType());
            Interlocked.Increment(ref _pushesInFlight);
            Task.Run(() =>
            {
                try
                {
                    call(service);
                }
                catch (Exception e)
                {
                    ReportCrash(e);
                }
                finally
                {
                    if (Interlocked.Decrement(ref _pushesInFlight) == 0)
                    {
                        StopService(service);
                    }
                }
            });
        }

        /// <summary>Delivers a data message to the app's FirebaseMessagingService; false when the
        /// app has none.</summary>
        public static bool Push(IDictionary<string, string> data, string from = "fcm")
        {
            if (PushServiceType() == null)
            {
                Out?.WriteLine("The app has no FirebaseMessagingService.");
                return false;
            }

            var message = new RemoteMessage(from, data);
            MainLoop.Invoke(() => DeliverToPushService(service => service.OnMessageReceived(message)));
            return true;
        }

        // ---- broadcasts and the network -------------------------------------------------------

        internal static Intent RegisterReceiver(Context owner, BroadcastReceiver receiver, IntentFilter filter)
        {
            MainLoop.RunOnMain(() => Receivers.Add((receiver, filter, owner)));
            if (!filter.HasAction(ConnectivityManager.ConnectivityAction))
            {
                return null;
            }

            // The connectivity broadcast is sticky: a new receiver gets the current state at once.
            var sticky = ConnectivityIntent();
            MainLoop.Post(() =>
            {
                if (Receivers.Any(r => r.Receiver == receiver))
                {
                    receiver.OnReceive(Application, sticky);
                }
            });
            return sticky;
        }

        internal static void SendBroadcast(Intent intent)
        {
            var copy = new Intent(intent);
            MainLoop.Post(() =>
            {
                // Receivers are matched on the action alone, and the categories, data and type in
                // their filters are ignored; Android's IntentFilter matching checks those as well.
                foreach (var (receiver, _, _) in Receivers.Where(r => r.Filter.HasAction(copy.Action)).ToList())
                {
                    receiver.OnReceive(Application, copy);
                }
            });
        }

        private static Intent ConnectivityIntent()
        {
            var intent = new Intent(ConnectivityManager.ConnectivityAction);
            intent.PutExtra(ConnectivityManager.ExtraNoConnectivity, !Network.Connected);
            intent.PutExtra(ConnectivityManager.ExtraNetworkType, (int)(Network.OnWifi ? ConnectivityType.Wifi : ConnectivityType.Mobile));
            return intent;
        }

        /// <summary>Changes the network and broadcasts the change. Connected with an SSID is Wi-Fi,
        /// without one mobile data.</summary>
        public static void SetNetwork(bool connected, string ssid = null, string ipAddress = null)
        {
            Network = new NetworkStatus
            {
                Connected = connected,
                Ssid = connected ? ssid : null,
                IpAddress = connected ? ipAddress ?? (string.IsNullOrEmpty(ssid) ? "10.64.12.7" : "192.168.1.100") : null
            };
            if (Application != null)
            {
                SendBroadcast(ConnectivityIntent());
            }
        }

        public static void InstallMailApp(bool installed) => MailAppInstalled = installed;

        // ---- notifications and system services -----------------------------------------------

        /// <summary>Posts (or replaces) a notification. From API 26 a notification on a channel
        /// that was never created is dropped, as Android does.</summary>
        internal static void Notify(int id, Notification notification, Service owner)
        {
            if ((int)SdkInt >= 26 && (notification.ChannelId == null || !Channels.ContainsKey(notification.ChannelId)))
            {
                Android.Util.Log.Error("NotificationService", "No Channel found for pkg=" + PackageName + ", channelId=" + notification.ChannelId + ", id=" + id);
                return;
            }

            lock (Posted)
            {
                Posted.RemoveAll(p => p.Id == id);
                Posted.Add(new PostedNotification { Id = id, Notification = notification, Owner = owner });
            }
        }

        internal static void CancelNotification(int? id)
        {
            lock (Posted)
            {
                Posted.RemoveAll(p => id == null || p.Id == id);
            }
        }

        internal static void StopForeground(Service service, bool removeNotification)
        {
            lock (Posted)
            {
                foreach (var posted in Posted.Where(p => p.Owner == service).ToList())
                {
                    if (removeNotification)
                    {
                        Posted.Remove(posted);
                    }
                    else
                    {
                        posted.Owner = null;
                    }
                }
            }
        }

        internal static Java.Lang.Object SystemService(Context context, string name)
        {
            if (name == Context.LayoutInflaterService)
            {
                return LayoutInflater.From(context);
            }

            lock (SystemServices)
            {
                if (!SystemServices.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        Context.AudioService => new AudioManager(),
                        Context.VibratorService => new Vibrator(),
                        Context.PowerService => new PowerManager(),
                        Context.NotificationService => new NotificationManager(),
                        Context.ConnectivityService => new ConnectivityManager(),
                        Context.WifiService => new WifiManager(),
                        Context.KeyguardService => new KeyguardManager(),
                        Context.WindowService => Display,
                        _ => null
                    };
                    if (service != null)
                    {
                        SystemServices[name] = service;
                    }
                }

                return service;
            }
        }

        /// <summary>A folder of the device, made on first use.</summary>
        internal static Java.IO.File Folder(string relative)
        {
            var path = Path.Combine(DeviceDir ?? Path.Combine(Path.GetTempPath(), "elvinix-device"), relative);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
