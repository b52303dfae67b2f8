using System;
using System.Collections.Generic;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine.Base
{
    /// <summary>
    /// A state with orthogonal regions. Its regions are built on first use and started afresh at
    /// every entry; a guard on an initial transition may pick the start by the entering trigger.
    /// Triggers pass down into the active regions before the state's own transitions are tried,
    /// and move requests and moves of the regions pass up.
    /// </summary>
    public abstract class BaseCompositeState : BaseSimpleState, ICompositeState
    {
        public event EventHandler<TravelledEventArgs> Travelled;

        public bool IsInitialized { get; set; }

        public IList<IRegion> Regions { get; set; } = new List<IRegion>();

        /// <summary>
        /// The trigger of the latest entry, null when the state started with its region. Guards of
        /// initial transitions read it.
        /// </summary>
        protected string EntryTrigger { get; private set; }

        /// <summary>
        /// Builds the regions once: vertices are shared per type, so a second build would add
        /// their transitions again.
        /// </summary>
        public virtual void Initialize()
        {
            if (IsInitialized)
                return;

            SetupRegions();
            foreach (var region in Regions)
            {
                region.EventRequest += Region_EventRequest;
                region.Travelled += Region_Travelled;
            }

            IsInitialized = true;
        }

        public virtual void Start()
        {
            Initialize();
            foreach (var region in Regions)
            {
                region.Start();
            }
        }

        public virtual void Stop()
        {
            foreach (var region in Regions)
            {
                region.Stop();
            }
        }

        /// <summary>
        /// Searches the own regions, then the regions of their active composite vertices; null
        /// when no active region has that name.
        /// </summary>
        public IVertex GetActiveVertex(string region)
        {
            foreach (var own in Regions)
            {
                var vertex = own.GetActiveVertex(region);
                if (vertex != null)
                    return vertex;
            }

            return null;
        }

        public override void OnActive(string trigger)
        {
            base.OnActive(trigger);
            EntryTrigger = trigger;
            Start();
        }

        /// <summary>
        /// Exits the child states.
        /// </summary>
        public override void OnExit()
        {
            Stop();
            base.OnExit();
        }

        public override IVertex MoveNext(string trigger)
        {
            foreach (var region in Regions)
            {
                region.MoveNext(trigger);
            }

            return base.MoveNext(trigger);
        }

        protected abstract void SetupRegions();

        /// <summary>
        /// Passes the request up; the machine at the top fires it.
        /// </summary>
        protected virtual void Region_EventRequest(object sender, string args)
        {
            OnMoveRequest(args);
        }

        /// <summary>
        /// Passes the move up; the machine at the top reports it as StateChanged.
        /// </summary>
        protected virtual void Region_Travelled(object sender, TravelledEventArgs args)
        {
            Travelled?.Invoke(this, args);
        }
    }
}
