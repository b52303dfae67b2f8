using System;
using Android.Views;
using MvvmCross.Converters;

namespace Elvinix.Access.Droid.Converters
{
    public class BoolToVisibleViewStateValueConverter : MvxValueConverter<bool, ViewStates>
    {
        //Converts the source value to the target type where the target type is either a View Visible State (Visible | Gone)
        protected override ViewStates Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Gone releases the view's space in the layout, so its neighbours move into it when it
            // is hidden.
            return (value ? ViewStates.Visible : ViewStates.Gone);
        }
    }
}
