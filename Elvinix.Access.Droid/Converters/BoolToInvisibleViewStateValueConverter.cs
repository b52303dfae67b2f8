using System;
using Android.Views;
using MvvmCross.Converters;

namespace Elvinix.Access.Droid.Converters
{
    public class BoolToInvisibleViewStateValueConverter : MvxValueConverter<bool, ViewStates>
    {
        //Converts the source value to the target type where the target type is either a View Visible State (Visible | Invisible)
        protected override ViewStates Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Invisible keeps the view's space in the layout, so hiding it does not shift its
            // neighbours.
            return (value ? ViewStates.Visible : ViewStates.Invisible);
        }
    }
}
