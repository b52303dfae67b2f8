// Plain stand-in for the Android host: Intent (action, data, component, flags, extras),
// LabeledIntent and ActivityFlags.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Uri = Android.Net.Uri;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        GrantWriteUriPermission = 0x2,
        ClearTask = 0x8000,
        ReorderToFront = 0x20000,
        ExcludeFromRecents = 0x800000,
        ClearTop = 0x4000000,
        MultipleTask = 0x8000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        NoHistory = 0x40000000
    }

    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraCc = "android.intent.extra.CC";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS";

        private readonly List<string> _categories = new List<string>();
        private Bundle _extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            SetClass(packageContext, type);
        }

        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Package = other.Package;
            Component = other.Component;
            TargetType = other.TargetType;
            Flags = other.Flags;
            _categories.AddRange(other._categories);
            if (other._extras != null)
            {
                _extras = new Bundle(other._extras);
            }
        }

        public string Action { get; set; }

        public Uri Data { get; set; }

        public string Package { get; set; }

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; set; }

        public ICollection<string> Categories => _categories;

        /// <summary>A copy of the extras, null when there are none.</summary>
        public Bundle Extras => _extras == null ? null : new Bundle(_extras);

        /// <summary>The .NET type named by the component, when it is one of the app's classes.</summary>
        internal Type TargetType { get; private set; }

        public Intent SetData(Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent SetClass(Context packageContext, Type type)
        {
            // With a null context this falls back to the device's package name; on Android,
            // building the ComponentName from a null context throws.
            Component = new ComponentName(packageContext?.PackageName ?? Host.Device.PackageName, type.FullName);
            TargetType = type;
            return this;
        }

        public Intent SetClassName(string packageName, string className) => SetComponent(new ComponentName(packageName, className));

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            TargetType = component == null ? null : Host.Device.AppType(component.PackageName, component.ClassName);
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            _categories.Add(category);
            return this;
        }

        private Intent Put(string name, object value)
        {
            (_extras ??= new Bundle()).Values[name] = value;
            return this;
        }

        private object Get(string name) => _extras?.Get(name);

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, string[] value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, IParcelable value) => Put(name, value);

        public Intent PutExtra(string name, IParcelable[] value) => Put(name, value);

        public Intent PutParcelableArrayListExtra(string name, IList<IParcelable> value) => Put(name, value?.ToList());

        public string GetStringExtra(string name) => Get(name) as string;

        public string[] GetStringArrayExtra(string name) => Get(name) as string[];

        public Java.Lang.Object GetParcelableExtra(string name) => Get(name) as Java.Lang.Object;

        public IList GetParcelableArrayListExtra(string name) => Get(name) as IList;

        /// <summary>A chooser intent: the target goes into ExtraIntent, the title into ExtraTitle.</summary>
        public static Intent CreateChooser(Intent target, string title)
        {
            // Unlike Android's CreateChooser, this does not copy the target's read or write URI
            // grant flags, or its URI clip data, onto the chooser.
            var chooser = new Intent(ActionChooser);
            chooser.PutExtra(ExtraIntent, target);
            if (title != null)
            {
                chooser.PutExtra(ExtraTitle, title);
            }

            return chooser;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add("act=" + Action);
            if (Data != null) parts.Add("dat=" + Data);
            if (Component != null) parts.Add("cmp=" + Component.PackageName + "/" + Component.ClassName);
            // Shows only act, dat, cmp and flg in that order; Android's form also lists categories
            // and the package, and puts flg before cmp.
            if (Flags != 0) parts.Add("flg=0x" + ((int)Flags).ToString("x"));
            return "Intent { " + string.Join(" ", parts) + " }";
        }
    }
}

namespace Android.Content.PM
{
    public class LabeledIntent : Intent
    {
        /// <summary>
        /// sourcePackage, nonLocalizedLabel and icon are dropped, so the result is only a copy of
        /// origIntent; Android keeps them so a chooser can show the label and icon.
        /// </summary>
        public LabeledIntent(Intent origIntent, string sourcePackage, string nonLocalizedLabel, int icon) : base(origIntent)
        {
        }
    }
}
