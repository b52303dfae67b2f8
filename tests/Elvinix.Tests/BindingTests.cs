using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Host;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Xunit;

namespace Elvinix.Tests
{
    public class HideWhenTrueValueConverter : MvxValueConverter<bool, ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            => value ? ViewStates.Gone : ViewStates.Visible;
    }

    /// <summary>The MvvmCross binding rules: MvxBind text, converters by name, two-way text, UI-thread updates.</summary>
    [Collection("Process")]
    public class BindingTests
    {
        public class FormViewModel : MvxViewModel
        {
            private string _email = "first@home";
            private bool _isHidden;
            private bool _isValid = true;
            private int _number = 3;

            public string Email { get => _email; set => SetProperty(ref _email, value); }
            public bool IsHidden { get => _isHidden; set => SetProperty(ref _isHidden, value); }
            public bool IsValid { get => _isValid; set => SetProperty(ref _isValid, value); }
            public int Number { get => _number; set => SetProperty(ref _number, value); }
            public int Clicks { get; private set; }
            public IMvxCommand GoCommand => new MvxCommand(() => Clicks++);
        }

        private class Owner : IMvxBindingContextOwner
        {
            private int _count;

            public IMvxBindingContext BindingContext { get; set; } = new MvxBindingContext();
            public object DataContext { get => BindingContext.DataContext; set => BindingContext.DataContext = value; }
            public int Sets { get; private set; }
            public int Count { get => _count; set { _count = value; Sets++; } }
        }

        [Fact]
        public void MvxBindText_GivesTargetSourcePathAndConverter()
        {
            var descriptions = MvxBindingDescriptionParser.Parse(
                "Text Email; Click LoginCommand; Visibility BoolToVisibleViewState( IsShown ); Enabled Account.IsValid;");

            Assert.Equal(4, descriptions.Count);
            Assert.Equal(("Text", "Email", (string)null), (descriptions[0].TargetName, descriptions[0].SourcePath, descriptions[0].ConverterName));
            Assert.Equal(("Click", "LoginCommand"), (descriptions[1].TargetName, descriptions[1].SourcePath));
            Assert.Equal(("Visibility", "IsShown", "BoolToVisibleViewState"),
                (descriptions[2].TargetName, descriptions[2].SourcePath, descriptions[2].ConverterName));
            Assert.Equal("Account.IsValid", descriptions[3].SourcePath);
            Assert.Throws<FormatException>(() => MvxBindingDescriptionParser.Parse("Text"));
            Assert.Throws<FormatException>(() => MvxBindingDescriptionParser.Parse("Text Conv(Email"));
        }

        [Fact]
        public void Converters_AreFoundByClassNameWithoutSuffix()
        {
            Assert.IsType<HideWhenTrueValueConverter>(MvxValueConverterLookup.Find("HideWhenTrue"));
            Assert.Same(MvxValueConverterLookup.Find("HideWhenTrue"), MvxValueConverterLookup.Find("HideWhenTrueValueConverter"));
            Assert.Null(MvxValueConverterLookup.Find("NoSuchConverter"));
            Assert.Equal(ViewStates.Gone, MvxValueConverterLookup.Find("HideWhenTrue").Convert(true, typeof(ViewStates), null, null));
        }

        [Fact]
        public void LayoutBindings_AreTwoWayOnEditText_AndVmChangesFromAnyThreadReachTheUiThread()
        {
            var appDir = TestSupport.NewFolder();
            Directory.CreateDirectory(Path.Combine(appDir, "Resources", "layout"));
            File.WriteAllText(Path.Combine(appDir, "Resources", "layout", "bind_test.xml"),
                "<LinearLayout xmlns:android=\"http://schemas.android.com/apk/res/android\" xmlns:local=\"http://schemas.android.com/apk/res-auto\">"
                + "<EditText local:MvxBind=\"Text Email\" />"
                + "<Button local:MvxBind=\"Click GoCommand; Visibility HideWhenTrue(IsHidden); Enabled IsValid\" /></LinearLayout>");
            Device.Boot(typeof(BindingTests).Assembly, TestSupport.NewFolder(), appDir);
            var vm = new FormViewModel();
            var owner = new Owner { DataContext = vm };
            EditText edit = null;
            Button button = null;
            var label = (TextView)null;

            OnMain(() =>
            {
                var layoutId = Application.Context.Resources.GetIdentifier("bind_test", "layout", null);
                var root = (ViewGroup)owner.BindingInflate(layoutId, null);
                edit = (EditText)root.GetChildAt(0);
                button = (Button)root.GetChildAt(1);
                Assert.Equal("first@home", edit.Text);
                Assert.Equal(ViewStates.Visible, button.Visibility);

                edit.Text = "typed@home";
                Assert.Equal("typed@home", vm.Email);
                button.PerformClick();
                Assert.Equal(1, vm.Clicks);

                // Code bindings: For omitted on a TextView binds Text; a second Apply adds only the new ones.
                label = new TextView(Application.Context);
                var set = owner.CreateBindingSet<Owner, FormViewModel>();
                set.Bind(owner).For(o => o.Count).To(m => m.Number);
                set.Apply();
                set.Bind(label).To(m => m.Email);
                set.Apply();
                Assert.Equal((3, 1, "typed@home"), (owner.Count, owner.Sets, label.Text));
            });

            var worker = new Thread(() =>
            {
                vm.Email = "vm@home";
                vm.IsHidden = true;
                vm.IsValid = false;
                vm.Number = 5;
            });
            worker.Start();
            worker.Join();
            TestSupport.WaitUntil(() => edit.Text == "vm@home" && button.Visibility == ViewStates.Gone && !button.Enabled && owner.Count == 5);
            Assert.Equal(("vm@home", 2), (label.Text, owner.Sets));

            OnMain(() => owner.BindingContext.ClearAllBindings());
            vm.Email = "after@clear";
            Device.WaitForIdle();
            Assert.Equal("vm@home", edit.Text);
        }

        private static void OnMain(Action action)
        {
            Exception error = null;
            using var done = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    done.Set();
                }
            });
            Assert.True(done.Wait(5000), "The main thread did not run the action");
            if (error != null)
                throw new Exception("On the main thread: " + error.Message, error);
        }
    }
}
