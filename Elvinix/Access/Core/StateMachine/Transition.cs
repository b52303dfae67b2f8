/*
 * Data holder for one transition: source and target vertices, the trigger string that selects it,
 * and optional guard and effect delegates.
 */
using System;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine
{
    public class Transition : ITransition
    {
        public string Trigger { get; set; }
        public Func<bool> Guard { get; set; }
        public Action Effect { get; set; }
        public IVertex Source { get; set; }
        public IVertex Target { get; set; }

        public Transition(IVertex source, IVertex target)
        {
            Source = source;
            Target = target;
        }
    }
}
