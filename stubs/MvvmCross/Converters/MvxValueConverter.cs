// Stand-in for MvvmCross (not served by NuGet): value converters, the typed base class the app's
// converters derive from.
using System;
using System.Globalization;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    /// <summary>
    /// A value that is not a TFrom (for instance null for a value type, when the source path is
    /// broken) converts to null, which the target takes as its default.
    /// </summary>
    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TFrom from)
                return Convert(from, targetType, parameter, culture);
            if (value == null && default(TFrom) == null)
                return Convert(default(TFrom), targetType, parameter, culture);
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TTo to)
                return ConvertBack(to, targetType, parameter, culture);
            if (value == null && default(TTo) == null)
                return ConvertBack(default(TTo), targetType, parameter, culture);
            return null;
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException(GetType().Name + " does not convert");
        }

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException(GetType().Name + " does not convert back");
        }
    }
}
