/*
 * MvvmCross converter that maps an AppColor value to the matching Android colour from ColorHelper,
 * for use in bindings.
 */
using System;
using Android.Graphics;
using MvvmCross.Converters;
using Elvinix.Access.Core.Enums;

namespace Elvinix.Access.Droid.Converters
{
    public class AppColorToUIColorValueConverter : MvxValueConverter<AppColor, Color>
    {
        protected override Color Convert(AppColor value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                // Green maps to the LightGreen shade, not a plain green.
                case AppColor.Green:
                    return Helpers.ColorHelper.LightGreen;
                case AppColor.Red:
                    return Helpers.ColorHelper.Red;
                case AppColor.Transparent:
                    return Helpers.ColorHelper.Transparent;
                case AppColor.White:
                    return Helpers.ColorHelper.White;
                case AppColor.DarkGrey:
                    return Helpers.ColorHelper.DarkGrey;
                // Any other value falls back to White, the same result as AppColor.White.
                default:
                    return Helpers.ColorHelper.White;
            }
        }
    }
}
