/*
 * Edge between two vertices, taken on a trigger, gated by Guard and running Effect.
 */
using System;

namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    public interface ITransition
    {
        string Trigger { get; set; }
        Func<bool> Guard { get; set; }
        Action Effect { get; set; }
        IVertex Source { get; set; }
        IVertex Target { get; set; }
    }
}
