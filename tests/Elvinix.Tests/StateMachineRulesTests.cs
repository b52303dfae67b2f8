/*
 * Checks the base rules of the state machine on small machines built inside each test. Vertices
 * come from a StateFactory. Transitions are chained with GoTo, With, If, Execute and And and added
 * to a Region, whose Start and MoveNext drive entry, exit, effects and Travelled events. Probe
 * states log every entry, active and exit call into one static list that the constructor clears,
 * so tests can assert the exact call order. Nested and Root read their region layout from static
 * delegates that a test sets before the factory first creates them. This static state is why the
 * class belongs to the "Process" collection, whose tests xUnit does not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elvinix.Access.Core.StateMachine;
using Elvinix.Access.Core.StateMachine.Base;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using MvvmCross.IoC;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>
    /// The rules the flows rest on: the factory, the builder, regions, composite states and the
    /// broadcast of triggers, on small machines built here.
    /// </summary>
    [Collection("Process")]
    public class StateMachineRulesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own factory and its
        /// own cached vertices.
        /// </summary>
        private readonly StateFactory _factory = new StateFactory();

        public StateMachineRulesTests() => Probe.Calls.Clear();

        [Fact]
        public void FactoryGivesOneVertexPerTypeCarryingTheFactory_AndANewInitialStateEachCall()
        {
            // Create caches one vertex per type, so the same A comes back on each call.
            Assert.Same(_factory.Create<A>(), _factory.Create<A>());
            Assert.Same(_factory, _factory.Create<A>().StateFactory);
            // InitialState is not cached, so each region can hold its own initial pseudostate.
            Assert.NotSame(_factory.InitialState(), _factory.InitialState());
        }

        [Fact]
        public void BuilderChainsFromTheSourceAndAddsBothEndsOnce()
        {
            var region = new Region("r");
            var a = _factory.Create<A>();
            // And returns the source vertex, which lets one chain add several transitions leaving
            // the same vertex.
            Assert.Same(a, a.GoTo<B>().With("b").And());
            a.GoTo<C>().With("c").AddTo(region);
            // Adding the first transition again adds only B, since A is already in the region;
            // that gives the order a, C, B.
            a.Outgoing[0].AddTo(region);

            Assert.Equal(new[] { a, _factory.Create<C>(), _factory.Create<B>() }, region.Vertices);
            // Outgoing keeps its transitions in the order they were created.
            Assert.Equal(new[] { "b", "c" }, a.Outgoing.Select(t => t.Trigger));
        }

        [Fact]
        public void RegionStartsAtTheFirstAllowedInitialTransitionWithANullTrigger()
        {
            var region = new Region("r");
            var moves = Record(region);
            var initial = _factory.InitialState();
            // The guard on the transition to B returns false, so the region skips it and takes the
            // unguarded transition to A.
            initial.GoTo<B>().If(() => false).And().GoTo<A>().AddTo(region);

            region.Start();

            Assert.IsType<A>(region.ActiveVertex);
            Assert.Same(initial, moves.Single().Source);
            Assert.Null(moves.Single().Trigger);
            // The null trigger is interpolated as an empty string, which is why "A active " ends
            // in a space.
            Assert.Equal(new[] { "A entry", "A active " }, Probe.Calls);
        }

        [Fact]
        public void MoveExitsRunsTheEffectReportsAndEnters_UnknownOrGuardedTriggersStay()
        {
            var region = new Region("r");
            region.Travelled += (s, e) => Probe.Calls.Add("moved " + e.Trigger);
            _factory.InitialState().GoTo<A>().AddTo(region);
            // Both transitions use the trigger "go". The guarded one to C is skipped, so "go"
            // leads to B.
            _factory.Create<A>().GoTo<C>().With("go").If(() => false).And()
                .GoTo<B>().With("go").Execute(() => Probe.Calls.Add("effect")).AddTo(region);
            region.Start();
            Probe.Calls.Clear();

            // An unknown trigger returns null and leaves A active without any entry or exit call.
            Assert.Null(region.MoveNext("unknown"));
            Assert.IsType<B>(region.MoveNext("go"));
            // The order of a move is exit of the source, then the transition's effect, then
            // Travelled, then entry and active of the target.
            Assert.Equal(new[] { "A exit", "effect", "moved go", "B entry", "B active go" }, Probe.Calls);
        }

        [Fact]
        public void MoveRequestsOfInactiveVerticesStillReachTheRegion()
        {
            var region = new Region("r");
            var requests = new List<string>();
            region.EventRequest += (s, t) => requests.Add(t);
            _factory.InitialState().GoTo<A>().AddTo(region);
            _factory.Create<A>().GoTo<B>().With("go").AddTo(region);
            region.Start();

            ((Probe)_factory.Create<B>()).Request("late");

            // B never became active, yet its request still raised the region's EventRequest.
            Assert.Equal(new[] { "late" }, requests);
        }

        [Fact]
        public void ChoiceIsLeftByItsAnswerInsideTheRegion()
        {
            // IsLocalChoice takes IStateModel from the IoC container, so the model is registered
            // first; with IsLocalNetwork true, the moves below show the choice answering YES.
            MvxIoCProvider.Initialize().RegisterSingleton<IStateModel>(new StateModel { IsLocalNetwork = true });
            var region = new Region("r");
            var moves = Record(region);
            _factory.InitialState().GoTo<IsLocalChoice>().AddTo(region);
            _factory.Create<IsLocalChoice>().GoTo<A>().With("YES").And().GoTo<B>().With("NO").AddTo(region);

            region.Start();

            Assert.IsType<A>(region.ActiveVertex);
            // There are two moves: the null-trigger move from the initial state into the choice,
            // then the choice's YES move to A.
            Assert.Equal(new[] { null, "YES" }, moves.Select(m => m.Trigger));
        }

        [Fact]
        public void CompositeHandsTriggersToItsRegionsFirst_AndFindsOnlyActiveNestedVertices()
        {
            // Build must be set before the factory creates Nested, because SetupRegions calls it.
            Nested.Build = n =>
            {
                var inner = new Region("inner");
                n.StateFactory.InitialState().GoTo<A>().AddTo(inner);
                n.StateFactory.Create<A>().GoTo<B>().With("go").AddTo(inner);
                n.Regions.Add(inner);
            };
            var outer = new Region("outer");
            var moves = Record(outer);
            _factory.InitialState().GoTo<Nested>().AddTo(outer);
            _factory.Create<Nested>().GoTo<C>().With("go").AddTo(outer);
            outer.Start();
            // GetActiveVertex finds a vertex inside a nested region by that region's name.
            Assert.IsType<A>(outer.GetActiveVertex("inner"));

            // "go" exists both inside (A to B) and outside (Nested to C). The composite first
            // offers it to its inner region, so A moves to B, and then the outer move leaves
            // Nested for C.
            outer.MoveNext("go");

            // The inner moves appear in the outer region's Travelled, in order, so nested moves
            // reach the enclosing region.
            Assert.Equal(new[] { "Nested", "A", "B", "C" }, moves.Select(m => m.Target.GetType().Name));
            Assert.Contains("B exit", Probe.Calls);
            // Once Nested is left, its inner region has no active vertex to report, and an unknown
            // region name also gives null.
            Assert.Null(outer.GetActiveVertex("inner"));
            Assert.Null(outer.GetActiveVertex("none"));
        }

        [Fact]
        public void CompositeBuildsOnceAndRestartsAtEveryEntry_AGuardMayPickTheStartByTheEntryTrigger()
        {
            Nested.Build = n =>
            {
                var inner = new Region("inner");
                // The guard reads the trigger that entered the composite, so entering by "resume"
                // starts the inner region at C, and any other entry starts it at A.
                n.StateFactory.InitialState().GoTo<C>().If(() => n.Entry == "resume").And().GoTo<A>().AddTo(inner);
                n.StateFactory.Create<A>().GoTo<B>().With("next").AddTo(inner);
                n.Regions.Add(inner);
            };
            var outer = new Region("outer");
            _factory.InitialState().GoTo<Nested>().AddTo(outer);
            _factory.Create<Nested>().GoTo<D>().With("leave").AddTo(outer);
            _factory.Create<D>().GoTo<Nested>().With("back").And().GoTo<Nested>().With("resume").AddTo(outer);
            outer.Start();

            outer.MoveNext("next");
            outer.MoveNext("leave");
            outer.MoveNext("back");
            // Re-entry by "back" restarts the inner region at A, even though it had moved on to B
            // before "leave".
            Assert.IsType<A>(outer.GetActiveVertex("inner"));
            outer.MoveNext("leave");
            outer.MoveNext("resume");
            Assert.IsType<C>(outer.GetActiveVertex("inner"));
            // SetupRegions ran once across all three entries into Nested.
            Assert.Equal(1, ((Nested)_factory.Create<Nested>()).Builds);
        }

        [Fact]
        public void RequestFromDeepInOneRegionReachesASiblingRegion_AndItsMovesReachTheTop()
        {
            Nested.Build = n =>
            {
                var inner = new Region("inner");
                n.StateFactory.InitialState().GoTo<A>().AddTo(inner);
                n.StateFactory.Create<A>().GoTo<B>().With("ping").AddTo(inner);
                n.Regions.Add(inner);
            };
            Root.Build = root =>
            {
                var left = new Region("left");
                root.StateFactory.InitialState().GoTo<C>().AddTo(left);
                var right = new Region("right");
                root.StateFactory.InitialState().GoTo<Nested>().AddTo(right);
                root.Regions.Add(left);
                root.Regions.Add(right);
            };
            // Starting the Root composite starts both of its regions. The right region enters
            // Nested, whose inner region starts at A.
            var machine = (Root)_factory.Create<Root>();
            machine.Start();

            ((Probe)_factory.Create<C>()).Request("ping");
            ((Probe)_factory.Create<B>()).Request("pong");

            Assert.IsType<B>(machine.GetActiveVertex("inner"));
            Assert.Equal(new[] { "ping", "pong" }, machine.Requests);
            // The inner A to B move is passed up through Nested to Root's Region_Travelled.
            Assert.Equal("B", machine.Moves.Last().Target.GetType().Name);
        }

        /// <summary>
        /// Collects every Travelled argument in order, including moves passed up from nested
        /// regions.
        /// </summary>
        private static List<TravelledEventArgs> Record(IRegion region)
        {
            var moves = new List<TravelledEventArgs>();
            region.Travelled += (s, e) => moves.Add(e);
            return moves;
        }

        /// <summary>
        /// Logs each callback under the concrete type's name, and Request exposes the protected
        /// OnMoveRequest so tests can raise requests from outside.
        /// </summary>
        public abstract class Probe : BaseSimpleState
        {
            public static readonly List<string> Calls = new List<string>();
            public override void OnEntry() => Calls.Add(GetType().Name + " entry");
            public override void OnActive(string trigger) => Calls.Add($"{GetType().Name} active {trigger}");
            public override void OnExit() => Calls.Add(GetType().Name + " exit");
            public void Request(string trigger) => OnMoveRequest(trigger);
        }

        public sealed class A : Probe { }
        public sealed class B : Probe { }
        public sealed class C : Probe { }
        public sealed class D : Probe { }

        /// <summary>A composite whose regions the test builds.</summary>
        public class Nested : BaseCompositeState
        {
            /// <summary>
            /// This delegate is static, and the factory hands back one Nested per factory, so a
            /// test must set it before its first Create&lt;Nested&gt;.
            /// </summary>
            public static Action<Nested> Build;
            public int Builds;
            /// <summary>
            /// Exposes the composite's EntryTrigger, so a guard built in Build can choose the inner
            /// start by the way the composite was entered.
            /// </summary>
            public string Entry => EntryTrigger;

            protected override void SetupRegions()
            {
                Builds++;
                Build(this);
            }
        }

        /// <summary>A top composite that applies requests to all its regions, as the machine's Fire does.</summary>
        public sealed class Root : BaseCompositeState
        {
            public static Action<Root> Build;
            public readonly List<string> Requests = new List<string>();
            public readonly List<TravelledEventArgs> Moves = new List<TravelledEventArgs>();

            protected override void SetupRegions() => Build(this);

            /// <summary>
            /// Instead of passing requests upward, Root applies each one to every region in turn
            /// and keeps a record of it.
            /// </summary>
            protected override void Region_EventRequest(object sender, string args)
            {
                Requests.Add(args);
                foreach (var region in Regions)
                    region.MoveNext(args);
            }

            /// <summary>
            /// Root collects every move that reaches it, including those passed up from nested
            /// regions.
            /// </summary>
            protected override void Region_Travelled(object sender, TravelledEventArgs args) => Moves.Add(args);
        }
    }
}
