/*
 * Named region owning vertices with one active vertex, started and stopped, advanced by trigger
 * strings.
 */
using System;
using System.Collections.Generic;

namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    public interface IRegion
    {
        event EventHandler<string> EventRequest;
        event EventHandler<TravelledEventArgs> Travelled;
        string Name { get; set; }
        IList<IVertex> Vertices { get; set; }
        IVertex ActiveVertex { get; set; }
        void Add(IVertex vertex);
        bool Validate();
        void Start();
        void Stop();
        IVertex GetActiveVertex(string regionName);
        /// <summary>
        /// Advances by a trigger string and returns the resulting vertex.
        /// </summary>
        IVertex MoveNext(string trigger);
    }
}
