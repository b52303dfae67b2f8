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
                // Unknown, NoInternet, Error and Connected all give the "unable" text; only
                // NoTunnelToHome reports ready to receive calls.
                case ConnectionStatus.Unknown:
                    return Localizer.GetText("Status_UnableToReceiveCalls");
                case ConnectionStatus.NoInternet:
                case ConnectionStatus.Error:
                case ConnectionStatus.Connected:
                    return Localizer.GetText("Status_UnableToReceiveCalls");
                case ConnectionStatus.NoTunnelToHome:
                    return Localizer.GetText("Status_ReadyToReceiveCalls");
                // Values outside the listed states give an empty string rather than a status text.
                default:
                    return string.Empty;
            }
        }
    }
}
