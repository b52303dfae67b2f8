// The host example: a stand-in phone. It starts the Cloud replacement (unless ELVINIX_SIMULATOR
// already points the app at one) and subscribes the phone's push token there, as the phone's push
// registration does outside the app, puts each gateway of the Cloud's data on the Wi-Fi network
// its NetworkName names, starts the app on the Android stand-in the way a phone does, and then
// reads one command a line from standard input; after each it waits until the app is idle and
// prints what changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Android.Host;
using Elvinix.Cloud;

namespace Elvinix.Phone
{
    public static class Program
    {
        private const string Help = "commands: screen | tap ID | type ID TEXT | done ID | swipe next|prev | back | grant | deny | push | "
            + "ring NAME BUTTON | cancel | answered | hangup | signal low|ok | network off | network on SSID | mail | mailapp on|off | sleep SECONDS | quit";

        public static int Main(string[] args)
        {
            CloudServer cloud = null;
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ELVINIX_SIMULATOR")))
            {
                var port = FreePort();
                cloud = new CloudServer();
                cloud.Start(port);
                Environment.SetEnvironmentVariable("ELVINIX_SIMULATOR", "127.0.0.1:" + port);
            }

            AddGatewaysToLan();
            Amsip.Engine.Register();
            Device.Boot(typeof(Elvinix.Access.Droid.Setup).Assembly);
            cloud?.Subscribe(Device.PushToken);
            Console.WriteLine("device folder: " + Device.DeviceDir);
            Console.WriteLine("cloud: " + Environment.GetEnvironmentVariable("ELVINIX_SIMULATOR"));
            Console.WriteLine(Help);

            var before = Snapshot.Take();
            Device.Launch();
            Report(before);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                if (line == "quit")
                    break;

                before = Snapshot.Take();
                try
                {
                    if (!Run(line))
                        Console.WriteLine("? " + Help);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
                Report(before);
            }

            Device.Stop();
            cloud?.Stop();
            return 0;
        }

        private static bool Run(string line)
        {
            var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var argument = parts.Length > 1 ? parts[1] : null;
            switch (parts[0])
            {
                case "screen":
                    Device.WaitForIdle();
                    Console.Write(Device.Describe());
                    return true;
                case "tap" when argument != null:
                    Device.Click(argument);
                    return true;
                case "type" when argument != null:
                    Device.Type(argument, parts.Length > 2 ? parts[2] : string.Empty);
                    return true;
                case "done" when argument != null:
                    Device.Done(argument);
                    return true;
                case "swipe" when argument == "next" || argument == "prev":
                    Device.Swipe(argument == "next");
                    return true;
                case "back":
                    Device.Back();
                    return true;
                case "grant":
                    return Device.Grant() || Say("no permission request is pending");
                case "deny":
                    return Device.Deny() || Say("no permission request is pending");
                case "push":
                    Device.Push(new Dictionary<string, string> { { "VDS", "door station" } });
                    return true;
                case "ring" when argument != null:
                    return Amsip.DoorStation.Ring(argument, parts.Length > 2 ? parts[2] : string.Empty) || Say("nobody is registered to ring, or a call is on");
                case "cancel":
                    return Amsip.DoorStation.Cancel() || Say("no call rings");
                case "answered":
                    return Amsip.DoorStation.Answered() || Say("no call rings");
                case "hangup":
                    return Amsip.DoorStation.HangUp() || Say("no call is on");
                case "signal" when argument == "low":
                    return Amsip.DoorStation.SignalLow() || Say("no call is on");
                case "signal" when argument == "ok":
                    return Amsip.DoorStation.SignalOk() || Say("no call is on");
                case "network" when argument == "off":
                    Device.SetNetwork(false);
                    return true;
                case "network" when argument == "on" && parts.Length > 2:
                    Device.SetNetwork(true, parts[2]);
                    return true;
                case "mail":
                    foreach (var mail in Device.Mails)
                        PrintMail(mail);
                    if (Device.Mails.Count == 0)
                        Console.WriteLine("no mail");
                    return true;
                case "mailapp" when argument == "on" || argument == "off":
                    Device.InstallMailApp(argument == "on");
                    return true;
                case "sleep" when double.TryParse(argument, out var seconds):
                    Device.Sleep(TimeSpan.FromSeconds(seconds));
                    return true;
                default:
                    return false;
            }
        }

        private static bool Say(string message)
        {
            Console.WriteLine(message);
            return true;
        }

        private static void Report(Snapshot before)
        {
            Device.WaitForIdle();
            var after = Snapshot.Take();
            if (after.Screen != before.Screen)
                Console.WriteLine("screen: " + after.Screen);
            foreach (var popup in after.Popups.Except(before.Popups))
                Console.WriteLine(popup);
            foreach (var notification in after.Notifications.Skip(before.Notifications.Count))
                Console.WriteLine("notification: " + notification);
            foreach (var mail in Device.Mails.Skip(before.Mails))
                PrintMail(mail);
            foreach (var page in Device.WebPages.Skip(before.WebPages))
                Console.WriteLine("web page opened: " + page);
            foreach (var crash in Device.Crashes.Skip(before.Crashes))
                Console.WriteLine("crash: " + crash);
            if (after.ExitCode != null && before.ExitCode == null)
                Console.WriteLine("the app exited (" + after.ExitCode + ")");
        }

        private static void PrintMail(Mail mail)
        {
            Console.WriteLine("mail to " + string.Join(", ", mail.To ?? new string[0]) + ": " + mail.Subject);
            Console.WriteLine(mail.Body);
            foreach (var attachment in mail.Attachments ?? new string[0])
                Console.WriteLine("  attachment: " + attachment);
        }

        /// <summary>Each gateway of CloudData.json is on the Wi-Fi network named by its NetworkName.</summary>
        private static void AddGatewaysToLan()
        {
            var json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "CloudData.json"));
            using (var data = JsonDocument.Parse(json, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }))
            {
                foreach (var gateway in data.RootElement.GetProperty("Accounts").EnumerateArray().SelectMany(a => a.GetProperty("Gateways").EnumerateArray()))
                    Lan.Add(gateway.GetProperty("NetworkName").GetString(), gateway.GetProperty("Hostname").GetString());
            }
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private sealed class Snapshot
        {
            public string Screen;
            public List<string> Popups;
            public List<string> Notifications;
            public int Mails;
            public int WebPages;
            public int Crashes;
            public int? ExitCode;

            public static Snapshot Take()
            {
                var lines = Device.Describe().Split('\n').Select(l => l.TrimEnd('\r')).ToList();
                return new Snapshot
                {
                    Screen = lines.FirstOrDefault()?.Substring("screen: ".Length),
                    Popups = PopupSections(lines),
                    Notifications = Device.Notifications.Select(n => n.Title + ": " + n.Text).ToList(),
                    Mails = Device.Mails.Count,
                    WebPages = Device.WebPages.Count,
                    Crashes = Device.Crashes.Count,
                    ExitCode = Device.ExitCode,
                };
            }

            /// <summary>Each popup with the views on it, as one text.</summary>
            private static List<string> PopupSections(List<string> lines)
            {
                var sections = new List<string>();
                foreach (var line in lines)
                {
                    if (line.StartsWith("popup: "))
                        sections.Add(line);
                    else if (sections.Count > 0 && line.Length > 0)
                        sections[sections.Count - 1] += "\n" + line;
                }
                return sections;
            }
        }
    }
}
