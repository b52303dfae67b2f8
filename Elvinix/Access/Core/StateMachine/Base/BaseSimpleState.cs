using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Logging.Analytics;
using Elvinix.Mobile.Shared.Helpers.Interface;
using Elvinix.Shared.Services;
using Elvinix.Shared.Sip;

namespace Elvinix.Access.Core.StateMachine.Base
{
    /// <summary>
    /// A state without regions. It does nothing on entry, activation or exit until a derived state
    /// says so, and asks for a move by raising MoveRequest, which the owning region passes up.
    /// </summary>
    public abstract class BaseSimpleState : IVertex
    {
        /// <summary>
        /// Trigger names shared by several states. Each value equals its name, because the same
        /// strings appear as literals in the view models.
        /// </summary>
        public const string APP_LOST_INTERNET_CONNECTION = nameof(APP_LOST_INTERNET_CONNECTION);
        public const string APP_RESTORED_INTERNET_CONNECTION = nameof(APP_RESTORED_INTERNET_CONNECTION);
        public const string CMD_USER_OK = nameof(CMD_USER_OK);
        public const string CMD_USER_BACK = nameof(CMD_USER_BACK);

        public event EventHandler<string> MoveRequest;

        public IStateFactory StateFactory { get; set; }

        public IList<ITransition> Outgoing { get; set; } = new List<ITransition>();

        #region Services
        /// <summary>
        /// Resolved on every use rather than in the constructor, because vertices are built before
        /// the platform has registered everything, and IsLocalChoice reads StateModel from a lambda
        /// made in its constructor.
        /// </summary>
        protected IStateModel StateModel => Mvx.IoCProvider.Resolve<IStateModel>();
        protected ISettingsHelper Settings => Mvx.IoCProvider.Resolve<ISettingsHelper>();
        protected INetworkHelper NetworkHelper => Mvx.IoCProvider.Resolve<INetworkHelper>();
        protected ISipClient SipClient => Mvx.IoCProvider.Resolve<ISipClient>();
        protected IAnalytic Analytic => Mvx.IoCProvider.Resolve<IAnalytic>();
        protected IAccessService AccessService => Mvx.IoCProvider.Resolve<IAccessService>();
        #endregion

        public void Add(ITransition transition)
        {
            Outgoing.Add(transition);
        }

        /// <summary>
        /// Every transition leaves this vertex and leads somewhere.
        /// </summary>
        public virtual bool Validate()
        {
            return Outgoing.All(t => t.Source == this && t.Target != null);
        }

        public virtual void OnEntry()
        {
        }

        /// <summary>
        /// The trigger is the one that entered the state, or null when its region started.
        /// </summary>
        public virtual void OnActive(string trigger)
        {
        }

        public virtual void OnExit()
        {
        }

        /// <summary>
        /// The target of the first outgoing transition with this trigger whose guard allows it, or
        /// null when the trigger does not move this state.
        /// </summary>
        public virtual IVertex MoveNext(string trigger)
        {
            return Outgoing.FirstOrDefault(t => t.Trigger == trigger && (t.Guard == null || t.Guard()))?.Target;
        }

        protected void OnMoveRequest(string trigger)
        {
            MoveRequest?.Invoke(this, trigger);
        }
    }
}
