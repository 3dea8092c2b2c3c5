/*
 * Fragment for QuickSettingsViewModel. OnCreateView inflates the QuickSettingsListView layout with
 * bindings, passes the new view to InitToolbar and returns it. The result of base.OnCreateView is
 * not used.
 */
using Android.Runtime;
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Register("QuickSettingsView")]
    public class QuickSettingsView : BaseFragmentView<QuickSettingsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.QuickSettingsListView);

            InitToolbar(view);

            return view;
        }
    }
}
