/*
 * Immutable event data for one move between vertices, carrying the trigger that caused it and its
 * source and target.
 */
using System;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine
{
    public class TravelledEventArgs : EventArgs
    {
        public string Trigger { get; }
        public IVertex Source { get; }
        public IVertex Target { get; }

        public TravelledEventArgs(string trigger, IVertex source, IVertex target)
        {
            Trigger = trigger;
            Source = source;
            Target = target;
        }
    }
}
