/*
 * Fetches the SIP profile for the stored gateway and credentials, stores it as the current
 * profile, and fires a success or error trigger. Each activation renews a cancellation token, and
 * exit cancels it. A fetch still running when the state is left or re-activated therefore ends
 * without storing anything or firing a trigger. Failed service replies are retried with a
 * 20-second pause, and any port is stripped from the server before the profile is kept.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Logging;
using Elvinix.Shared.Constants;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Access.Core.StateMachine.States
{
    public class GetSipProfileState : BaseSimpleState
    {
        public const string GET_SIP_PROFILE_SUCCESS = "GET_SIP_PROFILE_SUCCESS";
        public const string GET_SIP_PROFILE_ERROR = "GET_SIP_PROFILE_ERROR";

        /// <summary>
        /// Source for the current activation's token; replaced on each activation, and cancelled
        /// and cleared on exit.
        /// </summary>
        private CancellationTokenSource _cancellationToken;

        public override async void OnActive(string trigger)
        {
            base.OnActive(trigger);

            // Renewing before the network check means that even the early return leaves any
            // earlier fetch cancelled.
            var token = RenewToken();
            if (!NetworkHelper.Current.Connected)
            {
                OnMoveRequest(APP_LOST_INTERNET_CONNECTION);
                return;
            }

            // A pending profile in Settings is promoted to the current one and cleared first, so
            // it is stored even if the fetch below fails.
            if (Settings.SipProfile != null)
            {
                Settings.AddOrUpdateCurrentSipProfile(Settings.SipProfile);
                Settings.SipProfile = null;
            }

            var sipProfile = await GetSipProfile(token).ConfigureAwait(false);
            // Set by exit or a newer activation; returning here stops a stale fetch from storing
            // its profile or moving the machine.
            if (token.IsCancellationRequested)
            {
                Log.WriteLog(LogMsgType.Note, "Get SIP profile cancelled");
                return;
            }

            // Null here means no gateway was stored, every attempt failed, or the service call
            // threw OperationCanceledException.
            if (sipProfile == null)
            {
                OnMoveRequest(GET_SIP_PROFILE_ERROR);
                return;
            }
            
            Settings.AddOrUpdateCurrentSipProfile(sipProfile);
            OnMoveRequest(GET_SIP_PROFILE_SUCCESS);
        }

        public override void OnExit()
        {
            base.OnExit();
            _cancellationToken?.Cancel();
            _cancellationToken = null;
        }

        private CancellationToken RenewToken()
        {
            _cancellationToken?.Cancel();
            _cancellationToken = new CancellationTokenSource();
            return _cancellationToken.Token;
        }

        /// <summary>
        /// Credentials and gateway id are read once, so every attempt uses the same values.
        /// </summary>
        private async Task<SipUserProfile> GetSipProfile(CancellationToken token)
        {
            Log.WriteLog(LogMsgType.Debug, "Start getting SIP profile from service.");

            if (Settings.Gateway == null)
            {
                Log.WriteLog(LogMsgType.Error, "Get SIP profile failed. No stored gateway found.");
                return null;
            }

            var username = Settings.Username;
            var password = Settings.Password;
            var gatewayId = Settings.Gateway.Id;

            // The finally block advances the attempt count on every path. With a limit of 3: fail,
            // wait 20 s, fail, wait 20 s, fail with no wait, then report out of retries. A limit
            // of 0 or less skips the loop entirely.
            var attempt = 1;
            while (attempt <= Common.GETSIPPROFILE_RETRIES)
            {
                try
                {
                    Log.WriteLog(LogMsgType.Debug, $"GetSipProfile {attempt}/{Common.GETSIPPROFILE_RETRIES}");
                    var response = await AccessService.GetSipProfile(username, password, gatewayId).ConfigureAwait(false);
                    // The service call takes no token, so cancellation can only be seen after it
                    // returns.
                    if (token.IsCancellationRequested)
                    {
                        Log.WriteLog(LogMsgType.Error, "Get SIP profile failed. Token cancelled");
                        return null;
                    }

                    if (response.Error == ServiceError.None)
                    {
                        Log.WriteLog(LogMsgType.Debug, "Get SIP profile successfully.");
                        var sipProfile = response.Result;
                        sipProfile.Server = TrimPort(sipProfile.Server);
                        return sipProfile;
                    }
                    else
                    {
                        Log.WriteLog(LogMsgType.Error, $"Get SIP profile failed: {response.Error}");
                        // There is no pause after the last attempt. A cancel during the pause
                        // makes Task.Delay throw OperationCanceledException, which the catch below
                        // turns into null.
                        if (attempt < Common.GETSIPPROFILE_RETRIES)
                            await Task.Delay(TimeSpan.FromSeconds(20), token);
                    }
                }
                catch (OperationCanceledException)
                {
                    Log.WriteLog(LogMsgType.Error, "Get SIP profile failed. OperationCanceledException");
                    return null;
                }
                finally
                {
                    attempt++;
                }
            }

            Log.WriteLog(LogMsgType.Note, "Get SIP profile out of retries");
            return null;
        }

        /// <summary>
        /// Drops everything from the first colon on, so "host:5060" becomes "host"; a server
        /// without a colon is returned unchanged.
        /// </summary>
        static string TrimPort(string server)
        {
            var index = server.IndexOf(":", StringComparison.CurrentCultureIgnoreCase);
            if (index == -1)
                return server;

            return server.Remove(index, server.Length - index);
        }
    }
}
