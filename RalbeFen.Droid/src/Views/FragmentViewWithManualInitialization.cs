using System;
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Bottom-bar tab fragment: presented as a tab of the host activity named by
    /// ActivityHostViewModelType, with the title and icon of the subclass. A view model that
    /// initializes manually is started once the tab's layout is inflated.
    /// </summary>
    public abstract class FragmentViewWithManualInitialization<TViewModel> : BaseFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        protected abstract int LayoutId { get; }

        protected abstract string PresentationAttributeTitle { get; }

        protected abstract int DrawableItemId { get; }

        protected abstract Type ActivityHostViewModelType { get; }

        public override MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request) =>
            new MvxBottomNavigationViewPresentationAttribute(Resource.Id.bottomNavigationView, PresentationAttributeTitle,
                DrawableItemId, ActivityHostViewModelType, Resource.Id.contentFrame);

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(LayoutId, null);

            if (ViewModel is IManualInitializationViewModel manualInitializationViewModel)
                manualInitializationViewModel.StartInitialization();

            return view;
        }
    }
}
