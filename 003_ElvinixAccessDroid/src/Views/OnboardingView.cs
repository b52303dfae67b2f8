using System;
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Elvinix.Access.Core;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Utilities;
using Elvinix.Access.Droid.Views.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;

namespace Elvinix.Access.Droid.Views
{
    [Activity(Theme = "@style/AppTheme.Base", Label = "OnboardingView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OnboardingView : BackableView
    {
        protected override int LayoutId => Resource.Layout.onboarding_view;

        private ViewPager _viewPager;
        private View[] _points;
        private int _currentPageSelected;
        public ICommand ScrollNextPage { get; set; }

        public ICommand ScrollPreviousPage { get; set; }

        private ElvinixButton _nextButton = null;

        protected override void InitView()
        {
            base.InitView();
            _points = new View[] {
                FindViewById<View>(Resource.Id.indicator_onboarding_screen_one),
                FindViewById<View>(Resource.Id.indicator_onboarding_screen_two),
                FindViewById<View>(Resource.Id.indicator_onboarding_screen_three) };

            _viewPager = FindViewById<ViewPager>(Resource.Id.view_pager);
            TreeCatalog treeCatalog = new TreeCatalog();
            // The adapter receives its own binding set for the pages' content, separate from the
            // one in CreateBinding.
            _viewPager.Adapter = new TreePagerAdapterView(treeCatalog, this.CreateBindingSet<OnboardingView, OnboardingViewModel>());
            _viewPager.PageScrolled += OnPageScrolled;
        }

        /// <summary>
        /// PageScrolled fires repeatedly during a swipe, but commands fire only when CurrentItem
        /// has changed since the last call, so one swipe reports at most one change per page moved.
        /// </summary>
        private void OnPageScrolled(object sender, EventArgs e)
        {
            if (_viewPager.CurrentItem > _currentPageSelected)
            {
                ScrollNextPage?.Execute(null);
            }
            else if (_viewPager.CurrentItem < _currentPageSelected)
            {
                ScrollPreviousPage?.Execute(null);
            }
            // Recorded after the comparison so the next call compares against this page; it starts
            // at 0, the first page.
            _currentPageSelected = _viewPager.CurrentItem;
            ChangeIndicator();
        }


        /// <summary>
        /// Exactly one dot is enabled, the one for the current page; the other dots are disabled.
        /// Assumes the pager holds no more pages than the three dots, else no dot is enabled.
        /// </summary>
        private void ChangeIndicator()
        {
            for (int i = 0; i < _points.Length; i++)
            {
                _points[i].Enabled = i == _viewPager.CurrentItem;
            }
        }

        protected override void CreateBinding()
        {
            base.CreateBinding();
            var set = this.CreateBindingSet<OnboardingView, OnboardingViewModel>();

            // CurrentItem is bound to BoardingPosition, so the view model can move the pager; the
            // resulting scroll callbacks then run the same next or previous commands as a user
            // swipe.
            set.Bind(this._viewPager).For(v => v.CurrentItem).To(vm => vm.BoardingPosition);
            set.Bind(this).For(v => v.ScrollNextPage).To(vm => vm.ScrollNextPageCommand);
            set.Bind(this).For(v => v.ScrollPreviousPage).To(vm => vm.ScrollPreviousPageCommand);
            set.Apply();
        }

        protected override void SetControlIds()
        {
            base.SetControlIds();
            // The next button is looked up here, not in InitView, and is released in ReleaseUI
            // only if it was found.
            _nextButton = FindViewById<ElvinixButton>(Resource.Id.next_button);
            _nextButton.ContentDescription = "9B2AB033-2199-4145-8A12-7E7993CA9A0E";
        }

        protected override void ReleaseUI()
        {
            base.ReleaseUI();
            if (_nextButton != null)
            {
                _nextButton.Release();
                _nextButton.Dispose();
                _nextButton = null;
            }
        }
    }
}
