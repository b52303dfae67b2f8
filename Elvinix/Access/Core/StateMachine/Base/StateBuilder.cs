using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Core.StateMachine.Base
{
    /// <summary>
    /// Builder steps that go with TransitionExtension: And returns to the source to add another
    /// transition, AddTo puts both ends of a transition into a region.
    /// </summary>
    public static class StateBuilder
    {
        public static IVertex And(this ITransition transition)
        {
            return transition.Source;
        }

        /// <summary>
        /// A vertex already in the region is not added again.
        /// </summary>
        public static void AddTo(this ITransition transition, IRegion region)
        {
            region.Add(transition.Source);
            region.Add(transition.Target);
        }
    }
}
