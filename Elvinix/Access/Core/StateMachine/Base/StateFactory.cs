using System;
using System.Collections.Generic;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine.Base
{
    /// <summary>
    /// Hands out one vertex per state type for the whole machine, so every Create and GoTo of a
    /// type meets the same instance. Each vertex gets this factory, which its own regions then use.
    /// </summary>
    public class StateFactory : IStateFactory
    {
        private readonly Dictionary<Type, IVertex> _vertices = new Dictionary<Type, IVertex>();

        /// <summary>
        /// A new pseudo-state on every call, one per region; its trigger-less transitions start the
        /// region.
        /// </summary>
        public IVertex InitialState()
        {
            return new InitialPseudoState { StateFactory = this };
        }

        /// <summary>
        /// A new pseudo-state without outgoing transitions.
        /// </summary>
        public IVertex FinalState()
        {
            return new FinalPseudoState { StateFactory = this };
        }

        public IVertex Create<T>() where T : IVertex, new()
        {
            lock (_vertices)
            {
                if (!_vertices.TryGetValue(typeof(T), out var vertex))
                {
                    vertex = new T { StateFactory = this };
                    _vertices.Add(typeof(T), vertex);
                }

                return vertex;
            }
        }

        internal sealed class InitialPseudoState : BaseSimpleState
        {
        }

        internal sealed class FinalPseudoState : BaseSimpleState
        {
        }
    }
}
