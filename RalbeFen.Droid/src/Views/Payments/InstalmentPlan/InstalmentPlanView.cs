/*
 * Fragment for InstalmentPlanViewModel. OnCreateView inflates the InstalmentPlanView layout with
 * bindings, passes the view to InitToolbar, calls BindControls and returns the view.
 */
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Android.Runtime;

namespace RalbeFen.Droid.Views.Payments.InstalmentPlan
{
    [Register(nameof(InstalmentPlanView))]
    public class InstalmentPlanView : BaseFragmentView<InstalmentPlanViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.InstalmentPlanView);
            
            InitToolbar(view);
            BindControls();

            return view;
        }
        
    }
}
