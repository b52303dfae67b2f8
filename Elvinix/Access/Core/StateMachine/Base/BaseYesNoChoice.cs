using System;

namespace Elvinix.Access.Core.StateMachine.Base
{
    /// <summary>
    /// A choice leaves by "YES" when Check holds and by "NO" otherwise. The region that enters it
    /// takes that transition at once, so a choice never stays active and its answer is never
    /// broadcast to the other regions.
    /// </summary>
    public abstract class BaseYesNoChoice : BaseSimpleState
    {
        internal abstract Func<bool> Check { get; set; }

        internal string Answer => Check() ? "YES" : "NO";
    }
}
