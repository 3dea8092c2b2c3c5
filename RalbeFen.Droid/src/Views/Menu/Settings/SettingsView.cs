/*
 * Fragment for SettingsViewModel. OnCreateView inflates the SettingsListView layout with bindings,
 * passes the view to InitToolbar and returns it. The result of base.OnCreateView is discarded.
 */
using Android.Runtime;
using Android.OS;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Register("SettingsView")]
    public class SettingsView : BaseFragmentView<SettingsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.SettingsListView);

            InitToolbar(view);

            return view;
        }
    }
}
