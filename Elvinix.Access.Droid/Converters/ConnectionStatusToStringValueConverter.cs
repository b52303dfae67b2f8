/*
 * MvvmCross converter that turns each ConnectionStatus into its localized status text through
 * Localizer.GetText.
 */
using System;
using MvvmCross.Converters;
using Elvinix.Access.Core.Enums;
using Elvinix.Localization;

namespace Elvinix.Access.Droid.Converters
{
    public class ConnectionStatusToStringValueConverter : MvxValueConverter<ConnectionStatus, string>
    {
        protected override string Convert(ConnectionStatus value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                // Each state maps to its own localized text; the key names differ from the state
                // names, e.g. RemoveActiveStatus shows the remote-access text.
                case ConnectionStatus.Initialize:
                    return Localizer.GetText("AccessInitializing");
                case ConnectionStatus.NoInternet:
                    return Localizer.GetText("AccessNoInternetConnection");
                case ConnectionStatus.AccessFunctionNotAvailable:
                    return Localizer.GetText("AccessFunctionNotAvailable");
                case ConnectionStatus.RemoveActiveStatus:
                    return Localizer.GetText("AccessRemoteAccessActive");
                case ConnectionStatus.HomeActiveStatus:
                    return Localizer.GetText("AccessHomeAccessActive");
                // Values outside the five listed states give an empty string rather than an error.
                default:
                    return string.Empty;
            }
        }
    }
}
