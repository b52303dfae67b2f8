// Stand-in for MvvmCross (not served by NuGet): the target side of bindings on Android views:
// Click, Text (two-way on EditText), Visibility, Checked (two-way on CompoundButton), and any
// other property by name (or its SetXxx method, as SetTextColor for "TextColor").
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Input;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;

namespace MvvmCross.Platforms.Android.Binding.Target
{
    /// <summary>
    /// Chooses how a binding writes to an Android view. Four names get dedicated bindings when the
    /// target is the matching widget type. Any other name falls back to a writable public property,
    /// or to a public one-argument SetXxx method, found by reflection. MvvmCross itself registers
    /// many more named target bindings than these.
    /// </summary>
    internal static class MvxTargetBindingFactory
    {
        /// <summary>Null (after a warning) when the target has no such property.</summary>
        public static MvxTargetBinding Create(object target, string name)
        {
            if (target == null)
            {
                MvxBindingLog.Warn("binding target for '" + name + "' is null");
                return null;
            }
            if (name == null && !(target is TextView))
            {
                MvxBindingLog.Warn(target.GetType().Name + " has no default binding property; use For(...)");
                return null;
            }
            name ??= "Text";
            switch (name)
            {
                case "Click" when target is View view:
                    return new MvxClickTargetBinding(view);
                case "Text" when target is TextView textView:
                    return new MvxTextTargetBinding(textView);
                case "Visibility" when target is View view:
                    return new MvxVisibilityTargetBinding(view);
                case "Checked" when target is CompoundButton button:
                    return new MvxCheckedTargetBinding(button);
            }
            var property = MvxReflection.FindProperty(target.GetType(), name);
            if (property != null && property.CanWrite)
                return new MvxPropertyTargetBinding(target, property);
            var setter = FindSetter(target.GetType(), "Set" + name);
            if (setter != null)
                return new MvxSetterTargetBinding(target, setter);
            MvxBindingLog.Warn(target.GetType().Name + " has no writable property '" + name + "'");
            return null;
        }

        private static MethodInfo FindSetter(Type type, string name)
        {
            foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (method.Name == name && method.GetParameters().Length == 1)
                    return method;
            }
            return null;
        }
    }

    /// <summary>A click runs the command when it can execute.</summary>
    internal sealed class MvxClickTargetBinding : MvxTargetBinding
    {
        private readonly View _view;
        private ICommand _command;

        public MvxClickTargetBinding(View view)
        {
            _view = view;
            _view.Click += OnClick;
        }

        public override Type TargetType => typeof(ICommand);

        public override void SetValue(object value) => _command = value as ICommand;

        /// <summary>
        /// MvvmCross's click binding also sets the view's Enabled from CanExecute and follows
        /// CanExecuteChanged. This one only checks CanExecute when a click arrives, so the view
        /// stays enabled whatever the command reports.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            var command = _command;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        public override void Dispose()
        {
            _view.Click -= OnClick;
            base.Dispose();
        }
    }

    /// <summary>On an EditText the typed text flows back to the source.</summary>
    internal sealed class MvxTextTargetBinding : MvxTargetBinding
    {
        private readonly TextView _view;
        private readonly bool _twoWay;
        private bool _updating;

        public MvxTextTargetBinding(TextView view)
        {
            _view = view;
            _twoWay = view is EditText;
            if (_twoWay)
                _view.AfterTextChanged += OnAfterTextChanged;
        }

        public override Type TargetType => typeof(string);

        public override void SetValue(object value)
        {
            var text = (string)MvxReflection.Coerce(value, typeof(string)) ?? string.Empty;
            if ((_view.Text ?? string.Empty) == text)
                return;
            _updating = true;
            try
            {
                _view.Text = text;
            }
            finally
            {
                _updating = false;
            }
        }

        private void OnAfterTextChanged(object sender, EventArgs e)
        {
            if (!_updating)
                RaiseValueChanged(_view.Text ?? string.Empty);
        }

        public override void Dispose()
        {
            if (_twoWay)
                _view.AfterTextChanged -= OnAfterTextChanged;
            base.Dispose();
        }
    }

    /// <summary>ViewStates are set as they are; true is Visible and false or null is Gone.</summary>
    internal sealed class MvxVisibilityTargetBinding : MvxTargetBinding
    {
        private readonly View _view;

        public MvxVisibilityTargetBinding(View view)
        {
            _view = view;
        }

        public override Type TargetType => typeof(ViewStates);

        public override void SetValue(object value)
        {
            _view.Visibility = value is ViewStates state ? state
                : value is bool visible ? (visible ? ViewStates.Visible : ViewStates.Gone)
                : value == null ? ViewStates.Gone : ViewStates.Visible;
        }
    }

    /// <summary>The user's check flows back to the source.</summary>
    internal sealed class MvxCheckedTargetBinding : MvxTargetBinding
    {
        private readonly CompoundButton _button;
        private bool _updating;

        public MvxCheckedTargetBinding(CompoundButton button)
        {
            _button = button;
            _button.CheckedChange += OnCheckedChange;
        }

        public override Type TargetType => typeof(bool);

        public override void SetValue(object value)
        {
            var isChecked = (bool)MvxReflection.Coerce(value, typeof(bool));
            if (_button.Checked == isChecked)
                return;
            _updating = true;
            try
            {
                _button.Checked = isChecked;
            }
            finally
            {
                _updating = false;
            }
        }

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (!_updating)
                RaiseValueChanged(_button.Checked);
        }

        public override void Dispose()
        {
            _button.CheckedChange -= OnCheckedChange;
            base.Dispose();
        }
    }

    internal sealed class MvxPropertyTargetBinding : MvxTargetBinding
    {
        private readonly object _target;
        private readonly PropertyInfo _property;

        public MvxPropertyTargetBinding(object target, PropertyInfo property)
        {
            _target = target;
            _property = property;
        }

        public override Type TargetType => _property.PropertyType;

        public override void SetValue(object value)
        {
            var coerced = MvxReflection.Coerce(value, _property.PropertyType);
            try
            {
                _property.SetValue(_target, coerced);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
            }
        }
    }

    internal sealed class MvxSetterTargetBinding : MvxTargetBinding
    {
        private readonly object _target;
        private readonly MethodInfo _setter;

        public MvxSetterTargetBinding(object target, MethodInfo setter)
        {
            _target = target;
            _setter = setter;
        }

        public override Type TargetType => _setter.GetParameters()[0].ParameterType;

        public override void SetValue(object value)
        {
            var coerced = MvxReflection.Coerce(value, TargetType);
            try
            {
                _setter.Invoke(_target, new[] { coerced });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
            }
        }
    }
}
