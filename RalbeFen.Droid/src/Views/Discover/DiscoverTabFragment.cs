using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Discover;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// A page of DiscoverView or QuickDiscoverView; the host sets its ViewModel to the page it holds.
    /// </summary>
    [Register("DiscoverTabFragment")]
    public class DiscoverTabFragment : MvxFragment<DiscoverTabViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.EnsureBindingContextIsSet();
            return this.BindingInflate(Resource.Layout.fragment_discover_tab, null);
        }
    }
}
