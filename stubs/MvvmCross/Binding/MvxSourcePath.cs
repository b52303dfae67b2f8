// Stand-in for MvvmCross (not served by NuGet): follows a dotted property path from a data
// context, listening to INotifyPropertyChanged on every object along the path.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace MvvmCross.Binding
{
    internal sealed class MvxSourcePath : IDisposable
    {
        private readonly object _gate = new object();
        private readonly object _root;
        private readonly string[] _parts;
        private readonly List<INotifyPropertyChanged> _observed = new List<INotifyPropertyChanged>();
        private bool _disposed;

        public MvxSourcePath(object root, string path)
        {
            _root = root;
            _parts = string.IsNullOrEmpty(path) ? Array.Empty<string>() : path.Split('.');
            Observe();
        }

        /// <summary>Raised on the thread that raised PropertyChanged.</summary>
        public event Action Changed;

        /// <summary>
        /// The value at the end of the path; null when an object along the path is null. found is
        /// false when a property of the path does not exist.
        /// </summary>
        public object GetValue(out bool found)
        {
            found = true;
            var current = _root;
            foreach (var part in _parts)
            {
                if (current == null)
                    return null;
                var property = MvxReflection.FindProperty(current.GetType(), part);
                if (property == null || !property.CanRead)
                {
                    found = false;
                    return null;
                }
                current = property.GetValue(current);
            }
            return current;
        }

        /// <summary>The type of the last property, or null when the path cannot be followed now.</summary>
        public Type ValueType => FindLast(out _)?.PropertyType;

        /// <summary>Sets the last property of the path; false when it cannot be reached or written.</summary>
        public bool TrySetValue(object value)
        {
            var property = FindLast(out var owner);
            if (property == null || !property.CanWrite)
                return false;
            property.SetValue(owner, MvxReflection.Coerce(value, property.PropertyType));
            return true;
        }

        private PropertyInfo FindLast(out object owner)
        {
            owner = _root;
            if (_parts.Length == 0)
                return null;
            for (var i = 0; i < _parts.Length - 1 && owner != null; i++)
                owner = MvxReflection.FindProperty(owner.GetType(), _parts[i])?.GetValue(owner);
            return owner == null ? null : MvxReflection.FindProperty(owner.GetType(), _parts[_parts.Length - 1]);
        }

        private void Observe()
        {
            lock (_gate)
            {
                Unobserve();
                if (_disposed)
                    return;
                var current = _root;
                foreach (var part in _parts)
                {
                    if (current == null)
                        break;
                    if (current is INotifyPropertyChanged notifier)
                    {
                        notifier.PropertyChanged += OnPropertyChanged;
                        _observed.Add(notifier);
                    }
                    current = MvxReflection.FindProperty(current.GetType(), part)?.GetValue(current);
                }
            }
        }

        private void Unobserve()
        {
            foreach (var notifier in _observed)
                notifier.PropertyChanged -= OnPropertyChanged;
            _observed.Clear();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int index;
            lock (_gate)
                index = _observed.IndexOf(sender as INotifyPropertyChanged);
            if (index < 0 || !(string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == _parts[index]))
                return;
            if (index < _parts.Length - 1)
                Observe();
            Changed?.Invoke();
        }

        public void Dispose()
        {
            lock (_gate)
            {
                _disposed = true;
                Unobserve();
            }
            Changed = null;
        }
    }

    internal static class MvxReflection
    {
        /// <summary>The most derived public instance property of that name (a 'new' property hides the base one).</summary>
        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property;
            }
            return null;
        }

        /// <summary>Makes the value fit the type: null gives the default, numbers and enums convert, anything gives a string.</summary>
        public static object Coerce(object value, Type type)
        {
            var plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
                return type.IsValueType && plain == type ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (plain == typeof(string))
                return System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            if (plain.IsEnum)
                return value is string text ? Enum.Parse(plain, text) : Enum.ToObject(plain, value);
            return System.Convert.ChangeType(value, plain, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
