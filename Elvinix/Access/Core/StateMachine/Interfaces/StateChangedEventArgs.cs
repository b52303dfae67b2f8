using System;

namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    /// <summary>
    /// One move anywhere in the machine: the trigger fired (null when a region started) plus the
    /// vertices left and entered.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        public string Trigger { get; }
        public IVertex Source { get; }
        public IVertex Target { get; }

        public StateChangedEventArgs(string trigger, IVertex source, IVertex target)
        {
            Trigger = trigger;
            Source = source;
            Target = target;
        }
    }
}
