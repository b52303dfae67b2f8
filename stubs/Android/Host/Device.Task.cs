// Plain stand-in for the Android host: the device's task (starting, finishing and bringing back
// activities with their lifecycle calls) and the runtime permissions the host answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace Android.Host
{
    public static partial class Device
    {
        // ---- the task: starting and finishing activities ---------------------------------------

        internal static System.Type AppType(string packageName, string className)
        {
            // The class name is matched ignoring case, whereas Android resolves component class
            // names case-sensitively.
            return packageName == PackageName
                ? AppTypes().FirstOrDefault(t => string.Equals(t.FullName, className, StringComparison.OrdinalIgnoreCase))
                : null;
        }

        private static IEnumerable<System.Type> AppTypes()
        {
            if (AppAssembly == null)
            {
                return Enumerable.Empty<System.Type>();
            }

            try
            {
                return AppAssembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        private static object Create(System.Type type)
        {
            var handleCtor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
            return type.GetConstructor(System.Type.EmptyTypes) == null && handleCtor != null
                ? handleCtor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer })
                : Activator.CreateInstance(type, true);
        }

        internal static bool IsMailIntent(Intent intent)
        {
            return intent.Action == Intent.ActionSendto && intent.Data?.Scheme == "mailto"
                || intent.Action == Intent.ActionSend || intent.Action == Intent.ActionSendMultiple;
        }

        internal static bool IsWebIntent(Intent intent) => intent.Action == Intent.ActionView && (intent.Data?.Scheme == "http" || intent.Data?.Scheme == "https");

        /// <summary>Context.StartActivity: one of the app's activities, a mail intent for the mail
        /// app, a web URL, or a chooser of those. Nothing to handle it throws, as on Android.</summary>
        internal static void StartActivity(Context from, Intent intent)
        {
            var target = intent;
            if (intent.Action == Intent.ActionChooser)
            {
                target = intent.GetParcelableExtra(Intent.ExtraIntent) as Intent
                    ?? throw new ActivityNotFoundException("Chooser without a target intent");
            }

            if (target.TargetType != null && typeof(Activity).IsAssignableFrom(target.TargetType))
            {
                if (!(from is Activity) && (intent.Flags & ActivityFlags.NewTask) == 0)
                {
                    throw new Android.Util.AndroidRuntimeException("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag. Is this really what you want?");
                }

                var copy = new Intent(target);
                MainLoop.Post(() => LaunchActivity(copy));
                return;
            }

            // Mail and web intents are only recorded here, and no activity of another app starts,
            // so the calling activity is neither paused nor stopped as it would be on Android.
            if (IsMailIntent(target) && MailAppInstalled && (target.Package == null || target.Package == MailAppPackage))
            {
                var mail = MailOf(target);
                lock (ReceivedMails)
                {
                    ReceivedMails.Add(mail);
                }

                return;
            }

            if (IsWebIntent(target))
            {
                lock (OpenedPages)
                {
                    OpenedPages.Add(target.Data.ToString());
                }

                return;
            }

            throw new ActivityNotFoundException("No Activity found to handle " + target);
        }

        private static Mail MailOf(Intent intent)
        {
            var to = (intent.GetStringArrayExtra(Intent.ExtraEmail) ?? new string[0]).ToList();
            var mailto = intent.Data?.Scheme == "mailto" ? intent.Data.SchemeSpecificPart.Split('?')[0] : string.Empty;
            to.AddRange(mailto.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(System.Uri.UnescapeDataString));
            var streams = intent.GetParcelableArrayListExtra(Intent.ExtraStream)?.Cast<object>()
                ?? (intent.GetParcelableExtra(Intent.ExtraStream) is Android.Net.Uri single ? new object[] { single } : new object[0]);
            return new Mail
            {
                To = to,
                Subject = intent.GetStringExtra(Intent.ExtraSubject),
                Body = intent.GetStringExtra(Intent.ExtraText),
                Attachments = streams.OfType<Android.Net.Uri>().Select(PathOf).ToList()
            };
        }

        private static string PathOf(Android.Net.Uri uri)
        {
            return uri.Scheme == "content" ? AndroidX.Core.Content.FileProvider.PathOf(uri) ?? uri.ToString() : uri.Path;
        }

        private static void LaunchActivity(Intent intent)
        {
            var type = intent.TargetType;
            var attribute = type.GetCustomAttribute<ActivityAttribute>();
            var mode = attribute?.LaunchMode ?? LaunchMode.Multiple;
            var flags = intent.Flags;
            var top = Stack.LastOrDefault();
            _inBackground = false;

            var toFinish = new List<Activity>();
            if ((flags & ActivityFlags.NewTask) != 0 && (flags & ActivityFlags.ClearTask) != 0)
            {
                toFinish.AddRange(Stack);
            }
            else
            {
                // SingleInstance is handled like SingleTask inside the one stack, whereas Android
                // puts a SingleInstance activity in a task of its own.
                var existing = mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance || (flags & ActivityFlags.ClearTop) != 0
                    ? Stack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing)
                    : null;
                var reuse = existing != null && (mode != LaunchMode.Multiple || (flags & ActivityFlags.SingleTop) != 0);
                if (existing == null && top != null && top.GetType() == type && !top.IsFinishing
                    && (mode == LaunchMode.SingleTop || (flags & ActivityFlags.SingleTop) != 0))
                {
                    existing = top;
                    reuse = true;
                }

                if (existing != null)
                {
                    toFinish.AddRange(Stack.Skip(Stack.IndexOf(existing) + (reuse ? 1 : 0)));
                }

                if (reuse)
                {
                    Pause(top);
                    foreach (var old in toFinish.AsEnumerable().Reverse())
                    {
                        old.IsFinishing = true;
                        Stack.Remove(old);
                    }

                    existing.PerformNewIntent(intent);
                    existing.Intent = intent;
                    Bring(existing);
                    foreach (var old in toFinish.AsEnumerable().Reverse())
                    {
                        Destroy(old);
                    }

                    return;
                }
            }

            Pause(top);
            foreach (var old in toFinish)
            {
                old.IsFinishing = true;
                Stack.Remove(old);
            }

            var activity = (Activity)Create(type);
            activity.Intent = intent;
            Stack.Add(activity);
            activity.State = Activity.Stage.Created;
            activity.PerformCreate(null);
            if (!activity.IsFinishing)
            {
                Bring(activity);
            }

            if (top != null && !toFinish.Contains(top))
            {
                if (top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true || (top.Intent?.Flags & ActivityFlags.NoHistory) != 0)
                {
                    top.IsFinishing = true;
                    Stack.Remove(top);
                    Destroy(top);
                }
                else
                {
                    Stop(top);
                }
            }

            foreach (var old in toFinish.AsEnumerable().Reverse())
            {
                Destroy(old);
            }
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
            {
                return;
            }

            activity.IsFinishing = true;
            MainLoop.Post(() =>
            {
                if (!Stack.Contains(activity))
                {
                    return;
                }

                var wasTop = Stack.Last() == activity;
                Pause(activity);
                Stack.Remove(activity);
                if (wasTop && !_inBackground && Stack.Count > 0)
                {
                    Bring(Stack.Last());
                }

                Destroy(activity);
            });
        }

        internal static bool MoveTaskToBack()
        {
            MainLoop.Post(() =>
            {
                _inBackground = true;
                if (Stack.Count > 0)
                {
                    Stop(Stack.Last());
                }
            });
            return true;
        }

        /// <summary>Takes an activity to resumed: start, then resume.</summary>
        private static void Bring(Activity activity)
        {
            if (activity.State == Activity.Stage.Created || activity.State == Activity.Stage.Stopped)
            {
                activity.State = Activity.Stage.Started;
                activity.PerformStart();
            }

            if (activity.State != Activity.Stage.Resumed && _pendingPermissions?.Activity != activity)
            {
                activity.State = Activity.Stage.Resumed;
                activity.PerformResume();
                if ((activity.Window.Flags & WindowManagerFlags.TurnScreenOn) != 0)
                {
                    ScreenOn = true;
                }
            }
        }

        private static void Pause(Activity activity)
        {
            if (activity != null && activity.State == Activity.Stage.Resumed)
            {
                activity.State = Activity.Stage.Paused;
                activity.PerformPause();
            }
        }

        private static void Stop(Activity activity)
        {
            Pause(activity);
            // The state becomes Stopped without any stop callback on the activity, whereas Android
            // calls onStop on each activity it stops.
            if (activity.State == Activity.Stage.Started || activity.State == Activity.Stage.Paused)
            {
                activity.State = Activity.Stage.Stopped;
            }
        }

        private static void Destroy(Activity activity)
        {
            if (activity.State == Activity.Stage.Destroyed)
            {
                return;
            }

            Stop(activity);

            if (_pendingPermissions?.Activity == activity)
            {
                _pendingPermissions = null;
            }

            activity.State = Activity.Stage.Destroyed;
            activity.PerformDestroy();
            DropReceivers(activity);
        }

        /// <summary>Receivers a destroyed activity or service left registered are leaked; Android
        /// unregisters them.</summary>
        private static void DropReceivers(Context owner)
        {
            foreach (var leaked in Receivers.Where(r => r.Owner == owner).ToList())
            {
                Android.Util.Log.Error("ActivityThread", owner.GetType().Name + " has leaked IntentReceiver " + leaked.Receiver.GetType().Name);
                Receivers.Remove(leaked);
            }
        }

        // ---- permissions --------------------------------------------------------------------

        internal static Permission CheckPermission(string permission)
        {
            var dangerous = Android.Manifest.Permission.Dangerous.Contains(permission);
            lock (StateGate)
            {
                // Permissions outside the dangerous list always count as granted here, even when
                // the manifest does not declare them; Android denies a permission the manifest
                // does not declare.
                return !dangerous || _state.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
            }
        }

        /// <summary>A request of permissions not yet granted waits for the host (the activity is
        /// paused under the system dialog); otherwise the result comes at once.</summary>
        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var copy = permissions.ToArray();
            MainLoop.Post(() =>
            {
                if (_pendingPermissions != null)
                {
                    activity.OnRequestPermissionsResult(requestCode, new string[0], new Permission[0]);
                    return;
                }

                if (copy.All(p => CheckPermission(p) == Permission.Granted))
                {
                    activity.OnRequestPermissionsResult(requestCode, copy, copy.Select(_ => Permission.Granted).ToArray());
                    return;
                }

                _pendingPermissions = (activity, copy, requestCode);
                Pause(activity);
            });
        }

        /// <summary>Grants the pending permission request; false when none is pending.</summary>
        public static bool Grant() => Answer(true);

        /// <summary>Denies the pending permission request; false when none is pending.</summary>
        public static bool Deny() => Answer(false);

        private static bool Answer(bool grant)
        {
            return MainLoop.Invoke(() =>
            {
                if (_pendingPermissions == null)
                {
                    Out?.WriteLine("No permission request is pending.");
                    return false;
                }

                var (activity, permissions, code) = _pendingPermissions.Value;
                _pendingPermissions = null;
                if (grant)
                {
                    lock (StateGate)
                    {
                        foreach (var permission in permissions.Where(p => CheckPermission(p) != Permission.Granted))
                        {
                            _state.Granted.Add(permission);
                        }
                    }
                }

                SaveState();
                var results = permissions.Select(CheckPermission).ToArray();
                MainLoop.Post(() =>
                {
                    activity.OnRequestPermissionsResult(code, permissions, results);
                    if (Stack.LastOrDefault() == activity && !_inBackground && activity.State == Activity.Stage.Paused)
                    {
                        Bring(activity);
                    }
                });
                return true;
            });
        }
    }
}
