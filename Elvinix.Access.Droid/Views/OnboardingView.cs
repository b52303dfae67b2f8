/*
 * Runs a three-page onboarding pager in portrait. InitView collects three indicator views and
 * gives the ViewPager an adapter built from a TreeCatalog of page layouts and a binding set for
 * OnboardingViewModel. The adapter inflates each page on demand, finds that page's text views,
 * binds them and sets their content descriptions. Each PageScrolled event compares the current
 * item with the last one seen, runs the next or previous command if it moved, and enables only the
 * matching indicator. The back key steps back one page until the first.
 */
using System;
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Elvinix.Access.Core;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Droid.Controls;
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
        /// <summary>
        /// Holds the last page index seen by OnPageScrolled and starts at 0. The direction of each
        /// page change is judged against it.
        /// </summary>
        private int _currentPageSelected;
        /// <summary>
        /// Bound to the view model's ScrollNextPageCommand. ScrollPreviousPage below is bound the
        /// same way to ScrollPreviousPageCommand.
        /// </summary>
        public ICommand ScrollNextPage { get; set; }

        public ICommand ScrollPreviousPage { get; set; }

        /// <summary>
        /// Found in SetControlIds rather than InitView. ReleaseUI's null check covers the case
        /// where that lookup never ran.
        /// </summary>
        private ElvinixButton _nextButton = null;

        protected override void InitView()
        {
            base.InitView();
            // The indicator order must follow the page order in TreeCatalog, because
            // ChangeIndicator enables the point whose index equals CurrentItem.
            _points = new View[] {
                FindViewById<View>(Resource.Id.indicator_onboarding_screen_one),
                FindViewById<View>(Resource.Id.indicator_onboarding_screen_two),
                FindViewById<View>(Resource.Id.indicator_onboarding_screen_three) };

            _viewPager = FindViewById<ViewPager>(Resource.Id.view_pager);
            TreeCatalog treeCatalog = new TreeCatalog();
            // The adapter gets its own binding set, separate from the one CreateBinding builds. It
            // adds and applies bindings as each page is inflated.
            _viewPager.Adapter = new TreePagerAdapterView(treeCatalog, this.CreateBindingSet<OnboardingView, OnboardingViewModel>());
            _viewPager.PageScrolled += OnPageScrolled;
        }

        private void OnPageScrolled(object sender, EventArgs e)
        {
            // PageScrolled can fire many times during one swipe. Example: with
            // _currentPageSelected at 0 and CurrentItem at 1, the next command runs once. The
            // stored index then becomes 1, so later events at page 1 run neither command.
            if (_viewPager.CurrentItem > _currentPageSelected)
            {
                ScrollNextPage?.Execute(null);
            }
            else if (_viewPager.CurrentItem < _currentPageSelected)
            {
                ScrollPreviousPage?.Execute(null);
            }
            _currentPageSelected = _viewPager.CurrentItem;
            ChangeIndicator();
        }


        private void ChangeIndicator()
        {
            // With CurrentItem 1, _points[1] is enabled and _points[0] and _points[2] are
            // disabled.
            for (int i = 0; i < _points.Length; i++)
            {
                _points[i].Enabled = i == _viewPager.CurrentItem;
            }
        }

        protected override void CreateBinding()
        {
            base.CreateBinding();
            var set = this.CreateBindingSet<OnboardingView, OnboardingViewModel>();

            // Links the pager's CurrentItem to the view model's BoardingPosition. The command
            // properties used by OnPageScrolled are bound next.
            set.Bind(this._viewPager).For(v => v.CurrentItem).To(vm => vm.BoardingPosition);
            set.Bind(this).For(v => v.ScrollNextPage).To(vm => vm.ScrollNextPageCommand);
            set.Bind(this).For(v => v.ScrollPreviousPage).To(vm => vm.ScrollPreviousPageCommand);
            set.Apply();
        }

        /// <summary>
        /// Back pages the pager like a swipe, whose scroll callback then runs the view model's
        /// back once; only on the first page does the back key go to the view model itself.
        /// </summary>
        public override void OnBackPressed()
        {
            if (_viewPager.CurrentItem > 0)
            {
                _viewPager.CurrentItem--;
            }
            else
            {
                base.OnBackPressed();
            }
        }

        protected override void SetControlIds()
        {
            base.SetControlIds();
            // The lookup happens here, so _nextButton stays null until SetControlIds has run.
            _nextButton = FindViewById<ElvinixButton>(Resource.Id.next_button);
            _nextButton.ContentDescription = "9B2AB033-2199-4145-8A12-7E7993CA9A0E";
        }

        protected override void ReleaseUI()
        {
            base.ReleaseUI();
            if (_nextButton != null)
            {
                // As in the login screen, the custom button gets Release before Dispose, then the
                // field is cleared.
                _nextButton.Release();
                _nextButton.Dispose();
                _nextButton = null;
            }
        }
    }

    /// <summary>
    /// Pager adapter for the onboarding pages. Page count and layouts come from the TreeCatalog,
    /// and the shared binding set links each page's text views to OnboardingViewModel when that
    /// page is created.
    /// </summary>
    internal class TreePagerAdapterView : PagerAdapter
    {
        private readonly TreeCatalog _treeCatalog;
        private readonly MvxFluentBindingDescriptionSet<OnboardingView, OnboardingViewModel> _binding;

        /// <summary>
        /// Each field holds a view from one page. The field is overwritten whenever that page is
        /// inflated again.
        /// </summary>
        private CustomTextView _firstTimeUser;
        private CustomTextView _welcome;
        private CustomTextView _inOrder;
        private CustomTextView _youWill;
        private CustomTextView _totalSetupTime;
        private CustomTextView _whatYouNeed;
        private CustomTextView _anInternet;
        private CustomTextView _ifYourController;
        private CustomTextView _atLeast;
        private CustomTextView _aController;
        private CustomTextView _ifYourSoftware;
        private CustomTextView _steps;
        private CustomTextView _access1Register;
        private CustomTextView _access2Login;
        private CustomTextView _access3IfTheController;
        private AlphaTextView _readMore;

        public TreePagerAdapterView(TreeCatalog treeCatalog, MvxFluentBindingDescriptionSet<OnboardingView, OnboardingViewModel> bindingSet)
        {
            _treeCatalog = treeCatalog;
            _binding = bindingSet;
        }

        /// <summary>
        /// The catalog holds three pages, so the pager asks for positions 0 to 2.
        /// </summary>
        public override int Count => _treeCatalog.NumTrees;

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            // Gets the inflater through the application context, not the pager's context.
            var inflater = (LayoutInflater)Application.Context.GetSystemService("layout_inflater");
            // Inflates with no parent. The next lines add the view to the pager, and it is
            // returned as the page's key object.
            var pageView = inflater.Inflate(_treeCatalog[position].LayoutId, null);

            var vp = container.JavaCast<AndroidX.ViewPager.Widget.ViewPager>();

            vp.AddView(pageView);

            // Since Count limits position to 0 to 2, exactly one of the three blocks below runs
            // for each page.
            if (position == 0)
            {
                _firstTimeUser = pageView.FindViewById<CustomTextView>(Resource.Id.firstTimeUserCustomTextView);
                _welcome = pageView.FindViewById<CustomTextView>(Resource.Id.welcomeCustomTextView);
                _inOrder = pageView.FindViewById<CustomTextView>(Resource.Id.inOrderCustomTextView);
                _youWill = pageView.FindViewById<CustomTextView>(Resource.Id.youWillCustomTextView);
                _totalSetupTime = pageView.FindViewById<CustomTextView>(Resource.Id.totalSetupTimeCustomTextView);

                // Bindings and ids both use the views found just above, so the lookups must come
                // first.
                CreateFirstBoadingBinding();
                SetFirstBoadingIds();
            }

            if (position == 1)
            {
                _whatYouNeed = pageView.FindViewById<CustomTextView>(Resource.Id.whatYouNeedCustomTextView);
                _anInternet = pageView.FindViewById<CustomTextView>(Resource.Id.anInternetCustomTextView);
                _ifYourController = pageView.FindViewById<CustomTextView>(Resource.Id.ifYourControllerCustomTextView);
                _atLeast = pageView.FindViewById<CustomTextView>(Resource.Id.atLeastCustomTextView);
                _aController = pageView.FindViewById<CustomTextView>(Resource.Id.aControllerCustomTextView);
                _ifYourSoftware = pageView.FindViewById<CustomTextView>(Resource.Id.ifYourSoftwareCustomTextView);

                CreateSecondBoadingBinding();
                SetSecondBoadingIds();
            }

            if (position == 2)
            {
                _steps = pageView.FindViewById<CustomTextView>(Resource.Id.stepsCustomTextView);
                _access1Register = pageView.FindViewById<CustomTextView>(Resource.Id.access1RegisterCustomTextView);
                _access2Login = pageView.FindViewById<CustomTextView>(Resource.Id.access2LoginCustomTextView);
                _access3IfTheController = pageView.FindViewById<CustomTextView>(Resource.Id.access3IfTheControllerCustomTextView);
                _readMore = pageView.FindViewById<AlphaTextView>(Resource.Id.readMoreAlphaTextView);

                CreateThirdBoadingBinding();
                SetThirdBoadingIds();
            }

            return pageView;
        }

        /// <summary>
        /// Removes the page view that InstantiateItem added and returned, which is passed back here
        /// as view.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object view)
        {
            var vp = container.JavaCast<AndroidX.ViewPager.Widget.ViewPager>();
            vp.RemoveView((view as View));
        }

        /// <summary>
        /// InstantiateItem returns the page view itself as the key, so a page matches its key only
        /// by reference.
        /// </summary>
        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            return view == obj;
        }

        private void SetFirstBoadingIds()
        {
            _firstTimeUser.ContentDescription = "0A82C346-7592-4689-AAAE-03459F1995A4";
            _welcome.ContentDescription = "E0C4E5EA-0002-4750-942E-F78313E9EB51";
            _inOrder.ContentDescription = "6FC4C1C3-4EDD-450D-A68C-6B270D81E089";
            _youWill.ContentDescription = "A8364E17-502F-4BF3-BABD-B7E00AA59AD8";
            _totalSetupTime.ContentDescription = "CEA28B55-0C87-4119-A743-DA733126A422";
        }

        private void SetSecondBoadingIds()
        {
            _whatYouNeed.ContentDescription = "DE750B65-DCEF-4D5C-A7D5-BB6793EE4347";
            _anInternet.ContentDescription = "EF3AAF44-6895-41BB-B8AA-F600BAD888DA";
            _ifYourController.ContentDescription = "F864F055-81A4-4B40-8C58-D74D3CA783F1";
            _atLeast.ContentDescription = "067DA18A-F5D2-4201-A363-9744223C81BC";
            _aController.ContentDescription = "7B311908-26CC-4E69-B4D5-5342909CDF56";
            _ifYourSoftware.ContentDescription = "EE6442C7-9CB7-44A0-BC7E-05A831F22B51";
        }

        private void SetThirdBoadingIds()
        {
            _steps.ContentDescription = "D95FF985-C5ED-466B-9619-A8D346E5534B";
            _access1Register.ContentDescription = "24C530C7-FD2E-4102-A209-D2513E67749A";
            _access2Login.ContentDescription = "04DE767B-6991-4924-AE22-A3590535EAA0";
            _access3IfTheController.ContentDescription = "49244049-6FFD-4886-8CA0-F5D41DD293A4";
            _readMore.ContentDescription = "3938070F-604D-4756-B840-A657BC4086B9";
        }

        private void CreateFirstBoadingBinding()
        {
            // Adds this page's text bindings to the shared set, then applies it.
            _binding.Bind(_firstTimeUser).To(vm => vm.FirstTimeUser);
            _binding.Bind(_welcome).To(vm => vm.Welcome);
            _binding.Bind(_inOrder).To(vm => vm.InOrder);
            _binding.Bind(_youWill).To(vm => vm.YouWill);
            _binding.Bind(_totalSetupTime).To(vm => vm.TotalSetupTime);
            _binding.Apply();
        }

        private void CreateSecondBoadingBinding()
        {
            _binding.Bind(_whatYouNeed).To(vm => vm.WhatYouNeed);
            _binding.Bind(_anInternet).To(vm => vm.AnInternet);
            _binding.Bind(_ifYourController).To(vm => vm.IfYourController);
            _binding.Bind(_atLeast).To(vm => vm.AtLeast);
            _binding.Bind(_aController).To(vm => vm.AController);
            _binding.Bind(_ifYourSoftware).To(vm => vm.IfYourSoftware);
            _binding.Apply();
        }

        private void CreateThirdBoadingBinding()
        {
            _binding.Bind(_steps).To(vm => vm.Steps);
            _binding.Bind(_access1Register).To(vm => vm.Access1Register);
            _binding.Bind(_access2Login).To(vm => vm.Access2Login);
            _binding.Bind(_access3IfTheController).To(vm => vm.Access3IfTheController);
            _binding.Bind(_readMore).To(vm => vm.ReadMore);
            // The read-more view is bound twice: once for its text and once for its click command.
            _binding.Bind(_readMore).For(v => v.ClickCommand).To(vm => vm.ReadmoreCommand);
            _binding.Apply();
        }
    }

    /// <summary>
    /// Describes one onboarding page only by the layout resource the adapter inflates for it.
    /// </summary>
    public class TreePage
    {
        public int LayoutId{ get; set; }
    }

    public class TreeCatalog
    {
        /// <summary>
        /// Three pages in display order. The indicator array and the position checks in
        /// InstantiateItem assume this order and this count.
        /// </summary>
        private readonly TreePage [] _treePages =
        {
            new TreePage { LayoutId = Resource.Layout.layout_onboarding_boarding_page_1 },
            new TreePage { LayoutId = Resource.Layout.layout_onboarding_boarding_page_2 },
            new TreePage { LayoutId = Resource.Layout.layout_onboarding_boarding_page_3 }
        };

        /// <summary>
        /// An index outside 0 to 2 throws IndexOutOfRangeException from the array access.
        /// </summary>
        public TreePage this[int i] => _treePages[i];

        public int NumTrees => _treePages.Length;
    }
}
