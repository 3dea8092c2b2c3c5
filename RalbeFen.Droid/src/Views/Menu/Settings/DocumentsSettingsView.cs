/*
 * Portrait activity for DocumentsSettingsViewModel that inflates the DocumentsSettingsView layout
 * and sets up the toolbar. It makes no BindControls call in OnCreate.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Views.Menu.Settings
{
    [Activity(Label = "DocumentsSettingsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class DocumentsSettingsView : BaseView<DocumentsSettingsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.DocumentsSettingsView);

            InitToolbar();
        }
    }
}
