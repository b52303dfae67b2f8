/*
 * MvvmCross converter that turns a ConnectionStatus into localized text, looked up through
 * Localizer, saying whether calls can be received.
 */
using System;
using MvvmCross.Converters;
using Elvinix.Access.Core.Enums;
using Elvinix.Localization;

namespace Elvinix.Access.Droid.Converters
{
    public class ConnectionStatusToReceiveCallStatusValueConverter : MvxValueConverter<ConnectionStatus, string>
    {
        protected override string Convert(ConnectionStatus value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                // Initialize, NoInternet, AccessFunctionNotAvailable and HomeActiveStatus all give the
                // "unable" text; only RemoveActiveStatus reports ready to receive calls.
                case ConnectionStatus.Initialize:
                    return Localizer.GetText("Status_UnableToReceiveCalls");
                case ConnectionStatus.NoInternet:
                case ConnectionStatus.AccessFunctionNotAvailable:
                case ConnectionStatus.HomeActiveStatus:
                    return Localizer.GetText("Status_UnableToReceiveCalls");
                case ConnectionStatus.RemoveActiveStatus:
                    return Localizer.GetText("Status_ReadyToReceiveCalls");
                // A value outside the listed states yields an empty string, so the bound text goes
                // blank.
                default:
                    return string.Empty;
            }
        }
    }
}
