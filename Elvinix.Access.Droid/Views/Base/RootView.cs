using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using Elvinix.Access.Core.Enums;
using Elvinix.Access.Core.Models;
using Elvinix.Access.Core.ViewModels.Base;

namespace Elvinix.Access.Droid.Views.Base
{
    /// <summary>
    /// Base of every screen; the view model is found by name (XxxView shows XxxViewModel). OnCreate
    /// sets the layout and then runs InitView, CreateBinding and SetControlIds in that order;
    /// OnDestroy ends with ReleaseUI. Over the layout it adds the loading indicator and the error
    /// popup that RootViewModel drives, and the full-screen popup a subclass shows in ShowFullPopup.
    /// </summary>
    public abstract class RootView : MvxActivity
    {
        private ContentPopup _fullPopupTypeShown;
        private PopupButton _firstPopupButton;
        private PopupButton _secondPopupButton;
        private Hyperlink _popupHyperlink;
        private View _fullScreenPopup;

        protected abstract int LayoutId { get; }

        #region Bound to RootViewModel
        /// <summary>
        /// Close removes the full-screen popup; any other value asks the screen to show its own.
        /// </summary>
        public ContentPopup FullPopupTypeShown
        {
            get => _fullPopupTypeShown;
            set
            {
                _fullPopupTypeShown = value;
                if (value == ContentPopup.Close)
                {
                    RemoveFullScreenPopup();
                }
                else
                {
                    ShowFullPopup();
                }
            }
        }

        // The error popup shows only the buttons and the link the view model gives it.
        public PopupButton FirstPopupButton
        {
            get => _firstPopupButton;
            set
            {
                _firstPopupButton = value;
                ShowPopupItem(Resource.Id.error_popup_first_button, value?.Title);
            }
        }

        public PopupButton SecondPopupButton
        {
            get => _secondPopupButton;
            set
            {
                _secondPopupButton = value;
                ShowPopupItem(Resource.Id.error_popup_second_button, value?.Title);
            }
        }

        public Hyperlink PopupHyperlink
        {
            get => _popupHyperlink;
            set
            {
                _popupHyperlink = value;
                ShowPopupItem(Resource.Id.error_popup_link, value?.Text);
            }
        }
        #endregion

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(LayoutId);
            InitView();
            CreateBinding();
            SetControlIds();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ReleaseUI();
        }

        /// <summary>
        /// Adds the overlays after the layout, so that they lie above it, the error popup on top.
        /// </summary>
        protected virtual void InitView()
        {
            AddOverlay(Resource.Layout.loading_indicator);
            AddOverlay(Resource.Layout.error_popup);
        }

        protected virtual void CreateBinding()
        {
            var set = this.CreateBindingSet<RootView, RootViewModel>();
            set.Bind(this).For(v => v.FullPopupTypeShown).To(vm => vm.FullPopupTypeShown);
            set.Bind(this).For(v => v.FirstPopupButton).To(vm => vm.FirstPopupButton);
            set.Bind(this).For(v => v.SecondPopupButton).To(vm => vm.SecondPopupButton);
            set.Bind(this).For(v => v.PopupHyperlink).To(vm => vm.PopupHyperlink);
            set.Apply();
        }

        protected virtual void SetControlIds()
        {
        }

        protected virtual void ReleaseUI()
        {
            _fullScreenPopup = null;
        }

        /// <summary>
        /// A screen with a full-screen popup sets its layout here with SetFullScreenPopupLayout.
        /// </summary>
        protected virtual void ShowFullPopup()
        {
        }

        /// <summary>
        /// Replaces the full-screen popup shown before, if any; the layout binds to this screen's
        /// view model like the screen itself.
        /// </summary>
        protected void SetFullScreenPopupLayout(int layoutResId)
        {
            RemoveFullScreenPopup();
            _fullScreenPopup = AddOverlay(layoutResId);
        }

        private void RemoveFullScreenPopup()
        {
            (_fullScreenPopup?.Parent as ViewGroup)?.RemoveView(_fullScreenPopup);
            _fullScreenPopup = null;
        }

        private View AddOverlay(int layoutResId)
        {
            var overlay = this.BindingInflate(layoutResId, null);
            AddContentView(overlay, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            return overlay;
        }

        private void ShowPopupItem(int itemId, string text)
        {
            var item = FindViewById<TextView>(itemId);
            item.Text = text;
            item.Visibility = text == null ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
