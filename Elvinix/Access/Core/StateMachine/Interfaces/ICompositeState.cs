/*
 * A vertex that holds regions, reports moves through Travelled and returns the active vertex of a
 * named region.
 */
using System;
using System.Collections.Generic;

namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    public interface ICompositeState : IVertex
    {
        event EventHandler<TravelledEventArgs> Travelled;
        bool IsInitialized { get; set; }
        IList<IRegion> Regions { get; set; }
        void Initialize();
        void Start();
        IVertex GetActiveVertex(string region);
    }
}
