/*
 * Persists settings as key-value pairs in the cross-platform store from CrossSettings.Current.
 * Username, Password and LastRegistrationStatus go through ICryptoSecurityHelper, except blank
 * values, which are stored and returned unchanged. Gateway and the SIP profiles are stored as JSON
 * text. Per-user SIP profiles live in an in-memory dictionary that is loaded once in the
 * constructor and written back whole on each update. Setting DeviceToken or AccessOption writes
 * the value first and then raises an event.
 */
using System;
using System.Collections.Generic;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Helpers;
using MvvmCross;

namespace Elvinix.Access.Core.Helpers
{
    public class SettingsHelper : ISettingsHelper
    {
        const string DEVICE_TOKEN_KEY = "DEVICE_TOKEN_KEY";
        const string DEFAULT_DEVICE_TOKEN = "";


        const string FIRST_LAUNCH_KEY = "FIRST_LAUNCH_KEY";
        const bool DEFAULT_FIRST_LAUNCH = true;

        const string MISSED_CALL_NUMBER_KEY = "MISSED_CALL_NUMBER_KEY";
        const int DEFAULT_MISSED_CALL_NUMBER_KEY = 0;

        const string USER_NAME_KEY = "USER_NAME_KEY";
        const string DEFAULT_USER_NAME = "";
        const string PASSWORD_KEY = "PASSWORD_KEY";
        const string DEFAULT_PASSWORD = "";
        const string GATEWAY_KEY = "GATEWAY_KEY";
        const string DEFAULT_GATEWAY = "";
        /// <summary>
        /// Cache of SIP profiles keyed by the decrypted username. It is read from storage only in
        /// the constructor, so values stored by other instances afterwards are not seen.
        /// </summary>
        private Dictionary<string, SipUserProfile> _sipProfiles;

        const string SIP_PROFILE_KEY = "SIP_PROFILE_KEY";
        const string DEFAULT_SIP_PROFILE_KEY = "";

        const string SIP_PROFILES_KEY = "SIP_PROFILES_KEY";
        const string DEFAULT_SIP_PROFILES_KEY = "";


        const string ACCESS_OPTION_KEY = "ACCESS_OPTION_KEY";
        /// <summary>
        /// static readonly rather than const because an enum's ToString() is not a constant
        /// expression; the stored text is "Always".
        /// </summary>
        readonly static string DefaultAccessOption = AccessOption.Always.ToString();

        const string LAST_REGISTRATION_STATUS_KEY = "LAST_REGISTRATION_STATUS_KEY";
        const string DEFAULT_LAST_REGISTRATION_STATUS = "";

        readonly ISettings _appSettings = CrossSettings.Current;
        /// <summary>
        /// Resolved while the field initialises, so ICryptoSecurityHelper must be registered with
        /// the MvvmCross IoC container before any SettingsHelper is created, or construction fails.
        /// </summary>
        readonly ICryptoSecurityHelper _securityHelper = Mvx.IoCProvider.Resolve<ICryptoSecurityHelper>();

        public SettingsHelper()
        {
            _sipProfiles = JsonHelper.Deserialize<Dictionary<string, SipUserProfile>>(_appSettings.GetValueOrDefault(SIP_PROFILES_KEY, DEFAULT_SIP_PROFILES_KEY));
            // If deserialisation yields null, start from an empty dictionary so ContainsKey and
            // the indexer setter below never dereference null.
            if (_sipProfiles == null) _sipProfiles = new Dictionary<string, SipUserProfile>();
        }

        /// <summary>
        /// Not part of ISettingsHelper, so only code holding the concrete type can subscribe; it is
        /// raised with null event args.
        /// </summary>
        public event EventHandler DeviceTokenReceived;
        private void OnDeviceTokenReceived()
        {
            DeviceTokenReceived?.Invoke(this, null);
        }

        public string DeviceToken
        {
            get => _appSettings.GetValueOrDefault(DEVICE_TOKEN_KEY, DEFAULT_DEVICE_TOKEN);
            // The write happens first and the event follows, so handlers that read DeviceToken get
            // the new value. The event fires on every set, changed or not.
            set
            {
                _appSettings.AddOrUpdateValue(DEVICE_TOKEN_KEY, value);
                OnDeviceTokenReceived();
            }
        }

        public bool FirstLaunch
        {
            // Stays true until something explicitly stores false.
            get => _appSettings.GetValueOrDefault(FIRST_LAUNCH_KEY, DEFAULT_FIRST_LAUNCH);
            set => _appSettings.AddOrUpdateValue(FIRST_LAUNCH_KEY, value);
        }

        public int MissedCallNumber
        {
            get => _appSettings.GetValueOrDefault(MISSED_CALL_NUMBER_KEY, DEFAULT_MISSED_CALL_NUMBER_KEY);
            set => _appSettings.AddOrUpdateValue(MISSED_CALL_NUMBER_KEY, value);
        }

        public void ResetMissedCallNumber()
        {
            // Goes through the property setter so the zero is persisted, not just cached.
            MissedCallNumber = 0;
        }

        public string Username
        {
            get
            {
                var encryptUserName = _appSettings.GetValueOrDefault(USER_NAME_KEY, DEFAULT_USER_NAME);
                // Blank stored text skips Decrypt and comes back as is. A stored Encrypt("user01")
                // decrypts back to "user01". The decryption runs on every read.
                return (string.IsNullOrWhiteSpace(encryptUserName)) ? encryptUserName : _securityHelper.Decrypt(encryptUserName);
            }
            set
            {
                // Blank or whitespace input is stored without encryption, which keeps the getter's
                // blank check symmetric.
                var encryptUserName = (string.IsNullOrWhiteSpace(value)) ? value : _securityHelper.Encrypt(value);
                _appSettings.AddOrUpdateValue(USER_NAME_KEY, encryptUserName);
            }
        }

        public string Password
        {
            get
            {
                var encryptedPassword = _appSettings.GetValueOrDefault(PASSWORD_KEY, DEFAULT_PASSWORD);
                // Same blank-passthrough and decrypt-on-read rule as Username.
                return (string.IsNullOrWhiteSpace(encryptedPassword)) ? encryptedPassword : _securityHelper.Decrypt(encryptedPassword);
            }
            set
            {
                var encryptedPassword = (string.IsNullOrWhiteSpace(value)) ? value : _securityHelper.Encrypt(value);
                _appSettings.AddOrUpdateValue(PASSWORD_KEY, encryptedPassword);
            }
        }

        public Shared.Models.Common.Gateway Gateway
        {
            // Each read parses the stored JSON again. Changes made to a returned Gateway are not
            // saved until it is assigned back through the setter.
            get => JsonHelper.Deserialize<Shared.Models.Common.Gateway>(_appSettings.GetValueOrDefault(GATEWAY_KEY, DEFAULT_GATEWAY));
            set => _appSettings.AddOrUpdateValue(GATEWAY_KEY, JsonHelper.Serialize(value));
        }

        /// <summary>
        /// Uses its own key, separate from SIP_PROFILES_KEY; GetCurrentSipProfile and
        /// AddOrUpdateCurrentSipProfile never read or write it.
        /// </summary>
        public SipUserProfile SipProfile
        {
            get => JsonHelper.Deserialize<SipUserProfile>(_appSettings.GetValueOrDefault(SIP_PROFILE_KEY, DEFAULT_SIP_PROFILE_KEY));
            set => _appSettings.AddOrUpdateValue(SIP_PROFILE_KEY, JsonHelper.Serialize(value));
        }


        public SipUserProfile GetCurrentSipProfile()
        {
            // Username decrypts on each access, and it is evaluated twice here; profiles are keyed
            // by the plain username.
            if (_sipProfiles.ContainsKey(Username))
            {
                return _sipProfiles[Username];
            }
            return null;
        }

        public void AddOrUpdateCurrentSipProfile(SipUserProfile profile)
        {
            // Stores the profile under whichever Username is current, so the username has to be
            // set before this call. The whole dictionary is then serialised and saved, which
            // overwrites the stored copy.
            _sipProfiles[Username] = profile;
            _appSettings.AddOrUpdateValue(SIP_PROFILES_KEY, JsonHelper.Serialize(_sipProfiles));
        }

        public event EventHandler<AccessOption> AccessOptionChanged;
        private void OnAccessOptionChanged(AccessOption option)
        {
            AccessOptionChanged?.Invoke(this, option);
        }

        public AccessOption AccessOption
        {
            // Text that cannot be parsed falls back to Always. Enum.TryParse also accepts numeric
            // text, so "1" reads as Remote, and "7" parses to an undefined value instead of
            // falling back.
            get => Enum.TryParse(_appSettings.GetValueOrDefault(ACCESS_OPTION_KEY, DefaultAccessOption), out AccessOption option) ? option : AccessOption.Always;
            set
            {
                // Stored by name, for example "Remote", so the getter can parse it back.
                _appSettings.AddOrUpdateValue(ACCESS_OPTION_KEY, value.ToString());
                OnAccessOptionChanged(value);
            }
        }

        public string LastRegistrationStatus
        {
            get
            {
                var encryptedRegistration = _appSettings.GetValueOrDefault(LAST_REGISTRATION_STATUS_KEY, DEFAULT_LAST_REGISTRATION_STATUS);
                // Same blank-passthrough and decrypt-on-read rule as Username.
                return (string.IsNullOrWhiteSpace(encryptedRegistration)) ? encryptedRegistration : _securityHelper.Decrypt(encryptedRegistration);
            }
            set
            {
                var encryptedRegistration = (string.IsNullOrWhiteSpace(value)) ? value : _securityHelper.Encrypt(value);
                _appSettings.AddOrUpdateValue(LAST_REGISTRATION_STATUS_KEY, encryptedRegistration);
            }
        }
    }
}
