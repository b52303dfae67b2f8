/*
 * Public face of the access state machine: initialise, start, fire trigger strings, and call named
 * operations for login, calls and push notifications.
 */
using System;
using System.Threading.Tasks;

namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    public interface IStateMachine
    {
        event EventHandler<StateChangedEventArgs> StateChanged;
        bool IsInitialized { get; }
        void Initialize();
        void Start();
        IVertex GetActiveVertex(string regionName);
        void Fire(string trigger);

        void Login(string username, string password);
        void Logout();
        void AlwaysReceiveCall();
        void RemoteReceiveCall();
        /// <summary>
        /// The only asynchronous operation here, reporting with a bool whether the call was
        /// accepted.
        /// </summary>
        Task<bool> AcceptCall();
        void DeclineCall();
        void EndCall();
        void ReceivePushNotification();
        void CancelPushNotification();
        void AccessFunctionRetry();
    }
}
