/*
 * Portrait activity for the BLIK code screen. OnCreate sets its fixed layout, then sets up the
 * toolbar and binds controls, in the same order the picker base uses.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Payments.Blik;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    [Activity(Label = "BlikCodeView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BlikCodeView : BaseView<BlikCodeViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(2131558455);
            InitToolbar();
            BindControls();
        }
    }
}
