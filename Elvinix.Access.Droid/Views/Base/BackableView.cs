using System.Windows.Input;
using MvvmCross.Binding.BindingContext;
using Elvinix.Access.Core.ViewModels.Base;

namespace Elvinix.Access.Droid.Views.Base
{
    /// <summary>
    /// A screen whose back key goes to its BackableViewModel, which decides where back leads; the
    /// activity is not simply finished.
    /// </summary>
    public abstract class BackableView : RootView
    {
        private bool _shouldMoveToBackground;

        public ICommand BackCommand { get; set; }

        /// <summary>
        /// Bound to the view model: true puts the whole app in the background.
        /// </summary>
        public bool ShouldMoveToBackground
        {
            get => _shouldMoveToBackground;
            set
            {
                _shouldMoveToBackground = value;
                if (value)
                {
                    MoveTaskToBack(true);
                }
            }
        }

        protected override void CreateBinding()
        {
            base.CreateBinding();
            var set = this.CreateBindingSet<BackableView, BackableViewModel>();
            set.Bind(this).For(v => v.BackCommand).To(vm => vm.BackCommand);
            set.Bind(this).For(v => v.ShouldMoveToBackground).To(vm => vm.ShouldMoveToBackground);
            set.Apply();
        }

        public override void OnBackPressed()
        {
            BackCommand?.Execute(null);
        }
    }
}
