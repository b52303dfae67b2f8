// Stand-in for MvvmCross (not served by NuGet): bindings written in code,
// this.CreateBindingSet<TView, TViewModel>() then Bind(target).For(v => v.X).To(vm => vm.Y) and Apply().
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MvvmCross.Binding.BindingContext
{
    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>(this TOwner owner)
            where TOwner : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TOwner, TSource>(owner);
        }
    }

    /// <summary>Apply may be called again after more Binds; each call applies only the new ones.</summary>
    public class MvxFluentBindingDescriptionSet<TOwner, TSource>
        where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner _owner;
        private readonly List<IFluentDescription> _pending = new List<IFluentDescription>();

        public MvxFluentBindingDescriptionSet(TOwner owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TTarget, TSource> Bind<TTarget>(TTarget target)
            where TTarget : class
        {
            var description = new MvxFluentBindingDescription<TTarget, TSource>(target);
            _pending.Add(description);
            return description;
        }

        public void Apply()
        {
            var descriptions = _pending.ToArray();
            _pending.Clear();
            foreach (var description in descriptions)
                _owner.BindingContext.AddBinding(description.Target, description.Description);
        }
    }

    internal interface IFluentDescription
    {
        object Target { get; }

        MvxBindingDescription Description { get; }
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : IFluentDescription
        where TTarget : class
    {
        private readonly TTarget _target;
        private readonly MvxBindingDescription _description = new MvxBindingDescription { SourcePath = string.Empty };

        internal MvxFluentBindingDescription(TTarget target)
        {
            _target = target;
        }

        object IFluentDescription.Target => _target;

        MvxBindingDescription IFluentDescription.Description => _description;

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            _description.TargetName = PathOf(targetProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePath)
        {
            _description.SourcePath = PathOf(sourcePath);
            return this;
        }

        /// <summary>v => v.A.B gives "A.B"; value types arrive wrapped in a Convert node.</summary>
        private static string PathOf(LambdaExpression lambda)
        {
            var body = lambda.Body;
            while (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                body = unary.Operand;
            var names = new List<string>();
            while (body is MemberExpression member)
            {
                names.Insert(0, member.Member.Name);
                body = member.Expression;
            }
            // Only chains of plain member accesses are accepted here, so an indexer path such as
            // vm => vm.Items[0] throws ArgumentException in this stub, while MvvmCross parses it
            // into an indexed source path.
            if (body != lambda.Parameters[0])
                throw new ArgumentException("Binding expressions must be property paths from the parameter: " + lambda);
            return string.Join(".", names);
        }
    }
}
