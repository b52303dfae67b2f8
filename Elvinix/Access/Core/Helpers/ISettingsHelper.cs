/*
 * Contract for persisted app settings: credentials, gateway, SIP profiles, device token, access
 * option and last registration status.
 */
using System;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Access.Core.Helpers
{
    public interface ISettingsHelper
    {
        string DeviceToken { get; set; }

        bool FirstLaunch { get; set; }
        int MissedCallNumber { get; set; }

        void ResetMissedCallNumber();

        string Username { get; set; }
        string Password { get; set; }
        Gateway Gateway { get; set; }
        /// <summary>
        /// Single stored profile; the per-user methods below replace it, keyed by the current
        /// Username in SettingsHelper.
        /// </summary>
        [Obsolete]
        SipUserProfile SipProfile { get; set; }

        SipUserProfile GetCurrentSipProfile();
        void AddOrUpdateCurrentSipProfile(SipUserProfile profile);

        /// <summary>
        /// SettingsHelper raises this after every write of AccessOption, even when the value has
        /// not changed.
        /// </summary>
        event EventHandler<AccessOption> AccessOptionChanged;
        AccessOption AccessOption { get; set; }

        string LastRegistrationStatus { get; set; }
    }
}
