/*
 * Device identity, push notification token and platform, app version and capability flags for the
 * current device.
 */
using System;
using Elvinix.Shared.Enums;

namespace Elvinix.Shared.Helpers
{
    public interface IDeviceInfo
    {
        string UniqueIdType { get; }
        string UniqueId { get; }
        string Name { get; }
        string RemoteNotificationPlatform { get; }
        /// <summary>
        /// Pairs with the settable RemoteNotificationToken below.
        /// </summary>
        event EventHandler RemoteNotificationTokenReceived;
        string RemoteNotificationToken { get; set; }
        string ApplicationToken { get; }
        string Model { get; }
        DeviceType Type { get; }
        string OS { get; }
        string Language { get; }
        string AppVersion { get; }
        int RingtoneVolume { get; }
        bool PushNotificationEnabled { get; }
        bool CanOpenWebBrowser { get; }
    }
}
