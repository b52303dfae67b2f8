/*
 * Waits until the shared model knows whether to listen to SIP, then fires SHOULD_LISTEN_TO_SIP or
 * SHOULD_NOT_LISTEN_TO_SIP. A value already known is used at once. Otherwise a completion source
 * is awaited, and the model's change event completes it. The state subscribes to that event on
 * entry and unsubscribes on exit.
 */
using System.Threading.Tasks;
using Elvinix.Access.Core.StateMachine.Base;

namespace Elvinix.Access.Core.StateMachine.States
{
    public sealed class WaitForShouldListenToSip : BaseSimpleState
    {
        /// <summary>
        /// Exists only while activation is waiting; it is null otherwise, so change events arriving
        /// at other times are dropped.
        /// </summary>
        private TaskCompletionSource<bool> _wait;

        public override void OnEntry()
        {
            base.OnEntry();
            StateModel.ShouldListenToSipChanged += OnShouldListenToSipChanged;
        }

        public override async void OnActive(string trigger)
        {
            base.OnActive(trigger);

            bool shouldListenToSip;
            
            if (StateModel.ShouldListentoSip != null)
            {
                shouldListenToSip = StateModel.ShouldListentoSip.Value;
            }
            else
            {
                _wait = new TaskCompletionSource<bool>();
                // A value set on another thread after the check above, before the wait existed,
                // completes the wait here instead of being lost.
                var known = StateModel.ShouldListentoSip;
                if (known != null)
                    _wait.TrySetResult(known.Value);
                shouldListenToSip = await _wait.Task.ConfigureAwait(false);
                _wait = null;
            }

            OnMoveRequest(shouldListenToSip ? "SHOULD_LISTEN_TO_SIP" : "SHOULD_NOT_LISTEN_TO_SIP");
        }

        public override void OnExit()
        {
            StateModel.ShouldListenToSipChanged -= OnShouldListenToSipChanged;
            base.OnExit();
        }

        /// <summary>
        /// TrySetResult keeps the first value once the wait has completed and ignores later ones.
        /// </summary>
        private void OnShouldListenToSipChanged(object sender, bool args)
        {
            _wait?.TrySetResult(args);
        }
    }
}
