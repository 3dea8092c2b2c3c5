using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Vases;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Vases
{
    /// <summary>
    /// A page of VasesView; the host sets its ViewModel to the page it holds.
    /// </summary>
    [Register("VasesCategoriesFragment")]
    public class VasesCategoriesFragment : MvxFragment<VasesCategoriesViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.EnsureBindingContextIsSet();
            return this.BindingInflate(Resource.Layout.fragment_vases_categories, null);
        }
    }
}
