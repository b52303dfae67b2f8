/*
 * Creates the initial, final and other vertices that have parameterless constructors.
 */
namespace Elvinix.Access.Core.StateMachine.Interfaces
{
    public interface IStateFactory
    {
        IVertex InitialState();
        IVertex FinalState();
        IVertex Create<T>() where T : IVertex, new();
    }
}
