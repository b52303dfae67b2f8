using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Elvinix.Logging;
using Elvinix.Shared.Models.Access;
using Elvinix.Shared.Sip;

namespace Elvinix.Access.Core.StateMachine.States
{
    /// <summary>
    /// Represents the SIP session manager that is responsible for setting and
    /// maintaining the SIP calling service.
    /// </summary>
    public class SipSession : IDisposable
    {
        private readonly int _id;
        private ISipClient _client;
        private TaskCompletionSource<bool> _waitRegistration;

        /// <summary>
        /// Gets or sets the registration timeout.
        /// </summary>
        /// <value>
        /// The registration timeout.
        /// </value>
        public TimeSpan RegistrationTimeout { get; set; } = TimeSpan.FromSeconds(40);

        /// <summary>
        /// Initializes a new instance of the <see cref="SipSession"/> class.
        /// </summary>
        /// <param name="client"></param>
        public SipSession(ISipClient client)
        {
            // The id only tags log lines and lies in 1..99, so it is not unique. Sessions created
            // within the same millisecond get the same value.
            _id = new Random(DateTime.Now.Millisecond).Next(1, 100);
            _client = client;
            _client.RegistrationSucceeded += OnRegistrationSucceeded;
            _client.RegistrationFailed += OnRegistrationFailed;
        }

        /// <summary>
        /// Begins a new session with the given <see cref="SipUserProfile"/>. The
        /// client is started with the profile and the session waits for the
        /// registration to the corresponding SIP server until it expires.
        ///
        /// If the client cannot be started, the session is not begun.
        ///
        /// Cancelling the token ends the wait before the expiration.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="token">The token.</param>
        /// <param name="expiration">The expiration since the registration.</param>
        /// <returns></returns>
        public async Task<bool> Begin(SipUserProfile profile, System.Threading.CancellationToken token, TimeSpan expiration)
        {
            Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Begin new session for {1} seconds.", _id, expiration.TotalSeconds);

            // When Start fails, no registration wait or expiration is started.
            if (_client.Start(profile) == false)
                return false;

            return await Begin(token, expiration);
        }

        /// <summary>
        /// Extends the expiration of an existing session for a new period. 
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="expiration">The expiration.</param>
        /// <returns></returns>
        public async Task<bool> Extend(System.Threading.CancellationToken token, TimeSpan expiration)
        {
            Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Extend session for {1} seconds.", _id, expiration.TotalSeconds);

            try
            {
                // restart registration.
                _client.Register();
                // Extend does not wait for the registration result. It returns true whether the
                // period runs out or is cancelled.
                await Task.Delay(expiration, token);
                Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Extended period expired.", _id);
            }
            catch (OperationCanceledException)
            {
                Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Extended expiration cancelled.", _id);
            }

            return true;
        }

        private async Task<bool> Begin(System.Threading.CancellationToken token, TimeSpan expiration)
        {
            // The expiration delay starts together with the registration wait, not after it. A
            // registration timeout longer than the expiration lets the expiration end the session
            // first.
            var register = WaitRegister(RegistrationTimeout, token);
            var expire = Task.Delay(expiration, token);

            var tasks = new List<Task> { register, expire };

            // A successful registration only drops its task from the list, and the loop keeps
            // waiting. The expiration, a failed registration or a cancelled token always ends the
            // session.
            while (tasks.Count > 0)
            {
                var completed = await Task.WhenAny(tasks);
                tasks.Remove(completed);

                if (completed == register)
                {
                    // A cancelled token makes WaitRegister throw OperationCanceledException, which
                    // leaves the task cancelled. That counts as a normal end, so the result is
                    // true.
                    if (register.IsCanceled == true)
                    {
                        Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Register cancelled.", _id);
                        return true;
                    }

                    // Only the first inner exception's message is logged.
                    if (register.IsFaulted is true)
                    {
                        var info = "Unexpected error occurred.";
                        if (register.Exception?.InnerExceptions != null
                            && register.Exception.InnerExceptions.Count > 0)
                        {
                            info = register.Exception.InnerExceptions[0].Message;
                        }
                        Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Register errored: '{1}'", _id, info);
                        return false;
                    }

                    if (register.Result == false)
                    {
                        Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Register failed.", _id);
                        return false;
                    }
                }

                if (completed == expire)
                {
                    Log.WriteLog(LogMsgType.Note, expire.IsCanceled
                        ? "SipSession[{0}]: Original expiration cancelled."
                        : "SipSession[{0}]: Expired.", _id);
                    return true;
                }
            };

            return false;
        }

        private async Task<bool> WaitRegister(TimeSpan registerTimeout, System.Threading.CancellationToken token)
        {
            Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Wait for registering...", _id);

            // Cancels a wait that is still pending so that its caller returns false instead of
            // hanging. The registration events then complete only the latest wait.
            _waitRegistration?.TrySetCanceled();
            _waitRegistration = new TaskCompletionSource<bool>();
            var wait = _waitRegistration.Task;

            // The timeout shares the token, so a cancellation completes it early. The check after
            // WhenAny turns that into a cancellation rather than a timeout.
            var timeout = Task.Delay(registerTimeout, token);

            token.ThrowIfCancellationRequested();

            var completed = await Task.WhenAny(wait, timeout);

            if (completed == wait)
            {
                // A cancellation that arrives with the registration result takes precedence over
                // the result.
                token.ThrowIfCancellationRequested();

                // The wait is cancelled when a newer wait replaces it or on Dispose.
                if (wait.IsCanceled == true || wait.IsFaulted == true)
                    return false;

                if (wait.IsFaulted is true)
                    return false;

                return wait.Result;


            }
            else if (completed == timeout)
            {
                token.ThrowIfCancellationRequested();

                Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Register timeout after {1} seconds", _id, registerTimeout.TotalSeconds);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Ends any on-going new session.
        /// </summary>
        /// <returns></returns>
        public Task<bool> End()
        {
            Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: Ended.", _id);

            // Runs Stop on a separate task so that End does not block the caller. The value from
            // Stop(false) becomes the task's result. The client is taken now, so a Dispose right
            // after End does not keep it from being stopped.
            var client = _client;
            return Task.Factory.StartNew(() => client.Stop(false));
        }

        private void OnRegistrationSucceeded(object sender, SipUserProfile args)
        {
            Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: OnRegistrationSucceeded", _id);
            // TrySetResult ignores repeated events once the wait is complete. The field is null
            // until the first wait starts.
            _waitRegistration?.TrySetResult(true);
        }

        private void OnRegistrationFailed(object sender, SipUserProfile args)
        {
            Log.WriteLog(LogMsgType.Note, "SipSession[{0}]: OnRegistrationFailed", _id);
            _waitRegistration?.TrySetResult(false);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or
        /// resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                // Detaches from the client so that later events no longer reach this instance.
                _client.RegistrationSucceeded -= OnRegistrationSucceeded;
                _client.RegistrationFailed -= OnRegistrationFailed;
                _client = null;

                // Any pending WaitRegister returns false.
                _waitRegistration?.TrySetCanceled();
                _waitRegistration = null;
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="SipSession"/> class.
        /// </summary>
        ~SipSession()
        {
            Dispose(false);
        }
    }
}
