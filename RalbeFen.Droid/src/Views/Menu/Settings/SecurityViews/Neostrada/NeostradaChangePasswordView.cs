/*
 * Portrait activity for NeostradaChangePasswordViewModel that masks its two password fields.
 * OnCreate inflates the layout, applies password masking to the confirm and new password fields,
 * and then sets up the toolbar and binds controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text.Method;
using Android.Widget;
using Google.Android.Material.TextField;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Neostrada;
using RalbeFen.Core.Utils;


namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.Neostrada
{
    [Activity(Label = "NeostradaChangePasswordView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class NeostradaChangePasswordView : BaseView<NeostradaChangePasswordViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.NeostradaChangePasswordView);

            InitControls();
            InitToolbar();
            BindControls();

        }

        /// <summary>
        /// Both fields are found in the layout set by SetContentView, so this must run after it. If
        /// an id is missing, FindViewById returns null and setting TransformationMethod throws.
        /// </summary>
        private void InitControls()
        {
            // password confirm
            TextInputEditText etConfirmPassword = FindViewById<TextInputEditText>(Resource.Id.etConfirmPassword);
            // The field is used through its TextView type only to set TransformationMethod.
            // PasswordTransformationMethod shows the typed characters as dots.
            TextView textViewConfirmPassword = etConfirmPassword;
            textViewConfirmPassword.TransformationMethod = new PasswordTransformationMethod();

            // new password
            TextInputEditText etNewPassword = FindViewById<TextInputEditText>(Resource.Id.etNewPassword);
            TextView textViewNewPassword = etNewPassword;
            textViewNewPassword.TransformationMethod = new PasswordTransformationMethod();
        }
    }
}
