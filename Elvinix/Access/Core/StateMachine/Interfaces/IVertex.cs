/*
 * State node with outgoing transitions, entry, active and exit hooks, and MoveNext for following a
 * trigger.
 */
using System;
using System.Collections.Generic;

namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    public interface IVertex
    {
        /// <summary>
        /// Carries a trigger string as its payload.
        /// </summary>
        event EventHandler<string> MoveRequest;
        IStateFactory StateFactory { get; set; }
        IList<ITransition> Outgoing { get; set; }
        void Add(ITransition transition);
        bool Validate();
        void OnEntry();
        void OnActive(string trigger);
        void OnExit();
        IVertex MoveNext(string trigger);
    }
}
