using System;
using System.Collections.Generic;
using System.Linq;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine.Base
{
    /// <summary>
    /// A named set of vertices of which at most one is active. Moves are serialized by the region's
    /// own lock; a machine always takes the locks from the top region down.
    /// </summary>
    public class Region : IRegion
    {
        private readonly object _sync = new object();

        /// <summary>
        /// Move requests of every vertex in the region, raised whether or not that vertex is
        /// active: RegistrationState asks for moves from SIP events after it has been left.
        /// </summary>
        public event EventHandler<string> EventRequest;

        /// <summary>
        /// Moves of this region and, passed up, of the regions of its composite vertices.
        /// </summary>
        public event EventHandler<TravelledEventArgs> Travelled;

        public string Name { get; set; }
        public IList<IVertex> Vertices { get; set; } = new List<IVertex>();
        public IVertex ActiveVertex { get; set; }

        public Region(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Subscribes once and for good to the vertex's move requests, and to the moves of a
        /// composite vertex.
        /// </summary>
        public void Add(IVertex vertex)
        {
            if (Vertices.Contains(vertex))
                return;

            Vertices.Add(vertex);
            vertex.MoveRequest += (sender, trigger) => EventRequest?.Invoke(this, trigger);
            if (vertex is ICompositeState composite)
                composite.Travelled += (sender, args) => Travelled?.Invoke(this, args);
        }

        public bool Validate()
        {
            return Vertices.Count(v => v is StateFactory.InitialPseudoState) == 1 && Vertices.All(v => v.Validate());
        }

        /// <summary>
        /// Enters the target of the first initial transition whose guard allows it. The entry is
        /// reported with a null trigger and the initial pseudo-state as source.
        /// </summary>
        public void Start()
        {
            lock (_sync)
            {
                var initial = Vertices.First(v => v is StateFactory.InitialPseudoState);
                ActiveVertex = initial;
                Travel(initial.Outgoing.First(t => t.Guard == null || t.Guard()), null);
            }
        }

        /// <summary>
        /// Exits the active vertex; a stopped region has no active vertex and ignores triggers.
        /// </summary>
        public void Stop()
        {
            lock (_sync)
            {
                ActiveVertex?.OnExit();
                ActiveVertex = null;
            }
        }

        public IVertex GetActiveVertex(string regionName)
        {
            var active = ActiveVertex;
            return Name == regionName ? active : (active as ICompositeState)?.GetActiveVertex(regionName);
        }

        /// <summary>
        /// Lets the active vertex handle the trigger (a composite first hands it to its own
        /// regions) and takes the transition it names. Returns the vertex entered, or null.
        /// </summary>
        public IVertex MoveNext(string trigger)
        {
            lock (_sync)
            {
                var source = ActiveVertex;
                var target = source?.MoveNext(trigger);
                if (target == null)
                    return null;

                Travel(source.Outgoing.First(t => t.Trigger == trigger && t.Target == target), trigger);
                return ActiveVertex;
            }
        }

        /// <summary>
        /// Exit, effect, swap, report, entry, activation, in that order. A choice entered this way
        /// is left at once by its answer.
        /// </summary>
        private void Travel(ITransition transition, string trigger)
        {
            var source = ActiveVertex;
            source.OnExit();
            transition.Effect?.Invoke();
            ActiveVertex = transition.Target;
            Travelled?.Invoke(this, new TravelledEventArgs(trigger, source, ActiveVertex));
            ActiveVertex.OnEntry();
            ActiveVertex.OnActive(trigger);
            if (ActiveVertex is BaseYesNoChoice choice)
                MoveNext(choice.Answer);
        }
    }
}
