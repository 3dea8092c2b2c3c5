using Android.OS;
using Android.Views;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Card fragment sliding in from the bottom; its whole layout is ResourceLayoutId, bound to
    /// the view model.
    /// </summary>
    public abstract class BaseCardFragmentView<TViewModel> : BaseFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        protected abstract int ResourceLayoutId { get; }

        public override MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request) => new BottomAnimationFragmentPresentationAttribute();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            return this.BindingInflate(ResourceLayoutId, null);
        }
    }
}
