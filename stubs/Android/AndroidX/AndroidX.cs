// Plain stand-in for the Android host: the AndroidX members the app calls (ContextCompat,
// ResourcesCompat, FileProvider, NotificationCompat).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Host;

namespace AndroidX.Core.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);

        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();

    }

    /// <summary>content://AUTHORITY/NAME/PATH for a file under one of the roots the provider's
    /// FILE_PROVIDER_PATHS resource names (manifest &lt;provider&gt; with that authority).</summary>
    public class FileProvider : ContentProvider
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            // GetFullPath does not resolve symbolic links, whereas AndroidX FileProvider matches
            // canonical paths.
            var path = Path.GetFullPath(file.AbsolutePath);
            var root = Roots(authority)
                .Where(r => path == r.Dir || path.StartsWith(r.Dir.TrimEnd('/') + "/", StringComparison.Ordinal))
                .OrderByDescending(r => r.Dir.Length)
                .FirstOrDefault();
            if (root.Name == null)
            {
                throw new Java.Lang.IllegalArgumentException("Failed to find configured root that contains " + path);
            }

            var relative = path.Substring(root.Dir.Length).TrimStart('/');
            return Android.Net.Uri.Parse("content://" + authority + "/" + System.Uri.EscapeDataString(root.Name) + "/"
                + string.Join("/", relative.Split('/').Select(System.Uri.EscapeDataString)));
        }

        /// <summary>The file path behind a content URI of a FileProvider, or null.</summary>
        internal static string PathOf(Android.Net.Uri uri)
        {
            var segments = uri.Path.TrimStart('/').Split('/', 2);
            var root = Roots(uri.Host).FirstOrDefault(r => r.Name == segments[0]);
            return root.Name == null ? null : Path.Combine(root.Dir, segments.Length > 1 ? segments[1] : string.Empty);
        }

        private static IEnumerable<(string Name, string Dir)> Roots(string authority)
        {
            var provider = Device.Manifest?.Descendants("provider")
                .FirstOrDefault(p => ((string)p.Attribute(AndroidNs + "authorities"))?.Split(';').Contains(authority) == true)
                ?? throw new Java.Lang.IllegalArgumentException("Couldn't find meta-data for provider with authority " + authority);
            var paths = provider.Elements("meta-data").FirstOrDefault(m => (string)m.Attribute(AndroidNs + "name") == "android.support.FILE_PROVIDER_PATHS")
                ?? throw new Java.Lang.IllegalArgumentException("Missing android.support.FILE_PROVIDER_PATHS meta-data");
            var context = Application.Context;
            foreach (var element in AppResources.Xml((string)paths.Attribute(AndroidNs + "resource")).Elements())
            {
                // external-cache-path and external-media-path entries are skipped in this stub,
                // whereas AndroidX FileProvider accepts them as roots.
                var baseDir = element.Name.LocalName switch
                {
                    "files-path" => context.FilesDir.Path,
                    "cache-path" => context.CacheDir.Path,
                    "external-path" => Android.OS.Environment.ExternalStorageDirectory.Path,
                    "external-files-path" => context.GetExternalFilesDir(null).Path,
                    "root-path" => "/",
                    _ => null
                };
                if (baseDir != null)
                {
                    yield return ((string)element.Attribute("name"), Path.GetFullPath(Path.Combine(baseDir, (string)element.Attribute("path") ?? ".")).TrimEnd('/'));
                }
            }
        }
    }
}

namespace AndroidX.Core.Content.Resources
{
    public class ResourcesCompat : Java.Lang.Object
    {
        /// <summary>
        /// The theme argument is ignored in this stub, unlike AndroidX, which passes it on so that
        /// themed colors resolve.
        /// </summary>
        public static int GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor(id).ToArgb();
    }
}

namespace AndroidX.Core.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public const int PriorityHigh = 1;

        public class Builder : Java.Lang.Object
        {
            private readonly Notification _notification = new Notification();

            public Builder(Context context, string channelId)
            {
                _notification.ChannelId = channelId;
            }

            public Builder SetSmallIcon(int icon) => Set(n => n.Icon = icon);

            public Builder SetContentTitle(string title) => Set(n => n.Extras.PutString(Notification.ExtraTitle, title));

            public Builder SetContentText(string text) => Set(n => n.Extras.PutString(Notification.ExtraText, text));

            public Builder SetColor(int argb) => Set(n => n.Color = argb);

            public Builder SetGroup(string groupKey) => Set(n => n.Group = groupKey);

            public Builder SetAutoCancel(bool autoCancel) => Set(n => n.AutoCancel = autoCancel);

            public Builder SetContentIntent(PendingIntent intent) => Set(n => n.ContentIntent = intent);

            public Builder SetPriority(int pri) => Set(n => n.Priority = pri);

            /// <summary>
            /// highPriority is ignored in this stub, while AndroidX sets the notification's
            /// high-priority flag from it.
            /// </summary>
            public Builder SetFullScreenIntent(PendingIntent intent, bool highPriority) => Set(n => n.FullScreenIntent = intent);

            public Notification Build() => _notification.Copy();

            private Builder Set(Action<Notification> change)
            {
                change(_notification);
                return this;
            }
        }
    }
}

namespace Android.Content
{
    public abstract class ContentProvider : Java.Lang.Object
    {
    }
}
