using System;
using MvvmCross.Converters;

namespace Elvinix.Access.Droid.Converters
{
	/// <summary>
	/// Converter that inverts a boolean value
	/// </summary>
	public class InvertBoolValueConverter : MvxValueConverter<bool, bool>
    {
        protected override bool Convert(bool value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Use this converter instead of a separate negated property on the view model.
            return !value;
        }
    }
}
