// Stand-in for MvvmCross (not served by NuGet): inflating a layout for a view's binding context, so
// that its "local:MvxBind" attributes bind to the view's data context (popups, overlays).
using Android.App;
using Android.Content;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public static class MvxAndroidBindingContextOwnerExtensions
    {
        /// <summary>Inflates into the group (or alone when it is null), as LayoutInflater.Inflate does.</summary>
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            var context = owner as Context ?? Application.Context;
            return MvxBindingLayoutInflation.Inflate(owner.BindingContext, () => LayoutInflater.From(context).Inflate(resourceId, viewGroup));
        }
    }
}
