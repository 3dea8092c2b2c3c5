using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Recharges
{
    /// <summary>
    /// A page of RechargeView; the host sets its ViewModel to the page it holds.
    /// </summary>
    [Register("RechargeNumberFragment")]
    public class RechargeNumberFragment : MvxFragment<RechargeNumberViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.EnsureBindingContextIsSet();
            return this.BindingInflate(Resource.Layout.fragment_recharge_number, null);
        }
    }
}
