/*
 * Card fragment for DrawerWithInformationViewModel whose only own behaviour is choosing the
 * SummaryDetailDrawerLayout resource for BaseCardFragmentView.
 */
using Android.OS;
using Android.Runtime;
using Android.Widget;
using RalbeFen.Core.ViewModel.Recharges;


namespace RalbeFen.Droid.Views.Recharges
{
    [Register("DrawerWithInformationView")]
    public class DrawerWithInformationView : BaseCardFragmentView<DrawerWithInformationViewModel>
    {
        protected override int ResourceLayoutId => Resource.Layout.SummaryDetailDrawerLayout;

    }
}
