// Stand-in for MvvmCross (not served by NuGet): a live binding between a source path on the data
// context and a target; source changes (PropertyChanged on any thread) reach the target on the UI
// thread, and two-way targets write back into the source.
using System;
using System.Globalization;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MvvmCross.Binding
{
    /// <summary>One target property of a view or object; two-way targets raise ValueChanged.</summary>
    internal abstract class MvxTargetBinding : IDisposable
    {
        /// <summary>The type handed to a converter as its targetType.</summary>
        public abstract Type TargetType { get; }

        public abstract void SetValue(object value);

        public event Action<object> ValueChanged;

        protected void RaiseValueChanged(object value) => ValueChanged?.Invoke(value);

        public virtual void Dispose()
        {
            ValueChanged = null;
        }
    }

    internal sealed class MvxBinding : IDisposable
    {
        private readonly MvxBindingDescription _description;
        private readonly IMvxValueConverter _converter;
        private readonly MvxTargetBinding _target;
        private readonly MvxSourcePath _source;
        private volatile bool _disposed;
        private bool _warnedMissingSource;

        public MvxBinding(object target, object dataContext, MvxBindingDescription description)
        {
            _description = description;
            if (description.ConverterName != null)
            {
                _converter = MvxValueConverterLookup.Find(description.ConverterName);
                if (_converter == null)
                    MvxBindingLog.Warn("no value converter named '" + description.ConverterName + "' (binding " + description + ")");
            }
            _target = MvxTargetBindingFactory.Create(target, description.TargetName);
            if (_target == null)
                return;
            _source = new MvxSourcePath(dataContext, description.SourcePath);
            _source.Changed += OnSourceChanged;
            _target.ValueChanged += OnTargetChanged;
            UpdateTarget();
        }

        private void OnSourceChanged() => MvxAndroidMainThread.Run(UpdateTarget);

        private void UpdateTarget()
        {
            if (_disposed)
                return;
            var value = _source.GetValue(out var found);
            if (!found)
            {
                if (!_warnedMissingSource)
                    MvxBindingLog.Warn("source path '" + _description.SourcePath + "' not found (binding " + _description + ")");
                _warnedMissingSource = true;
                return;
            }
            if (_converter != null)
                value = _converter.Convert(value, _target.TargetType, null, CultureInfo.CurrentUICulture);
            _target.SetValue(value);
        }

        /// <summary>The view's value flows back into the source, through the converter's ConvertBack.</summary>
        private void OnTargetChanged(object value)
        {
            if (_disposed)
                return;
            if (_converter != null)
                value = _converter.ConvertBack(value, _source.ValueType ?? typeof(object), null, CultureInfo.CurrentUICulture);
            try
            {
                if (!_source.TrySetValue(value))
                    MvxBindingLog.Warn("cannot write back to '" + _description.SourcePath + "' (binding " + _description + ")");
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                // Input that does not fit the source property (letters for a number) leaves it as it is.
                MvxBindingLog.Warn("cannot write '" + value + "' back to '" + _description.SourcePath + "': " + e.Message);
            }
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            _source?.Dispose();
            _target?.Dispose();
        }
    }

    internal static class MvxBindingLog
    {
        public static void Warn(string message) => Console.Error.WriteLine("MvxBind warning: " + message);
    }
}
