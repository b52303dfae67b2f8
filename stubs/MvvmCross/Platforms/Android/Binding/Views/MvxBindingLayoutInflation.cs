// Stand-in for MvvmCross (not served by NuGet): "local:MvxBind" in layout XML. While a layout is
// inflated for a binding context, every inflated view with an MvxBind attribute is noted; once the
// whole layout stands, its bindings are added to that context.
using System;
using System.Collections.Generic;
using Android.Util;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;

namespace MvvmCross.Platforms.Android.Binding.Views
{
    public static class MvxBindingLayoutInflation
    {
        /// <summary>The namespace of the app's own attributes (xmlns:local="http://schemas.android.com/apk/res-auto").</summary>
        public const string ResAutoNamespace = "http://schemas.android.com/apk/res-auto";

        public const string BindAttribute = "MvxBind";

        [ThreadStatic]
        private static List<KeyValuePair<View, string>> _collecting;

        static MvxBindingLayoutInflation()
        {
            LayoutInflater.ViewInflated += OnViewInflated;
        }

        /// <summary>Runs the inflation, then binds the views it inflated (nested inflations included).</summary>
        public static T Inflate<T>(IMvxBindingContext bindingContext, Func<T> inflate)
        {
            var outer = _collecting;
            var collected = new List<KeyValuePair<View, string>>();
            _collecting = collected;
            T result;
            try
            {
                result = inflate();
            }
            finally
            {
                _collecting = outer;
            }
            foreach (var pair in collected)
            {
                foreach (var description in MvxBindingDescriptionParser.Parse(pair.Value))
                    bindingContext.AddBinding(pair.Key, description);
            }
            return result;
        }

        private static void OnViewInflated(View view, IAttributeSet attributes)
        {
            var collecting = _collecting;
            if (collecting == null || attributes == null)
                return;
            var text = attributes.GetAttributeValue(ResAutoNamespace, BindAttribute);
            if (!string.IsNullOrWhiteSpace(text))
                collecting.Add(new KeyValuePair<View, string>(view, text));
        }
    }
}
