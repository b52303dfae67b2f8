// Stand-in for MvvmCross (not served by NuGet): the binding context of a view, which holds its
// data context (the view model) and the bindings made against it.
using System;
using System.Collections.Generic;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }

        object DataContext { get; set; }
    }

    public interface IMvxBindingContext
    {
        /// <summary>Setting it re-makes every binding against the new data context.</summary>
        object DataContext { get; set; }

        void AddBinding(object target, MvxBindingDescription description);

        void ClearAllBindings();
    }

    /// <summary>Used on the UI thread.</summary>
    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<Entry> _entries = new List<Entry>();
        private object _dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            _dataContext = dataContext;
        }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (ReferenceEquals(_dataContext, value))
                    return;
                _dataContext = value;
                foreach (var entry in _entries)
                {
                    entry.Binding?.Dispose();
                    entry.Binding = Create(entry.Target, entry.Description);
                }
            }
        }

        public void AddBinding(object target, MvxBindingDescription description)
        {
            _entries.Add(new Entry { Target = target, Description = description, Binding = Create(target, description) });
        }

        public void ClearAllBindings()
        {
            foreach (var entry in _entries)
                entry.Binding?.Dispose();
            _entries.Clear();
        }

        private MvxBinding Create(object target, MvxBindingDescription description)
        {
            return _dataContext == null ? null : new MvxBinding(target, _dataContext, description);
        }

        private sealed class Entry
        {
            public object Target;
            public MvxBindingDescription Description;
            public MvxBinding Binding;
        }
    }
}
