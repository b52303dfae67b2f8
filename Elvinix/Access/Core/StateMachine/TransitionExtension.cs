/*
 * Fluent helpers for wiring a state graph. GoTo creates a transition to the factory's TTarget
 * state and adds it to the source vertex. With, Execute and If set that transition's trigger,
 * effect and guard, and each returns the same transition so the calls can be chained.
 */
using System;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine
{
    public static class TransitionExtension
    {
        public static ITransition GoTo<TTarget>(this IVertex vertex) where TTarget : IVertex, new()
        {
            var transition = new Transition(vertex, vertex.StateFactory.Create<TTarget>());
            vertex.Add(transition);
            return transition;
        }

        public static ITransition With(this ITransition transition, string trigger)
        {
            transition.Trigger = trigger;
            return transition;
        }

        public static ITransition Execute(this ITransition transition, Action effect)
        {
            transition.Effect = effect;
            return transition;
        }

        public static ITransition If(this ITransition transition, Func<bool> guard)
        {
            transition.Guard = guard;
            return transition;
        }
    }
}
