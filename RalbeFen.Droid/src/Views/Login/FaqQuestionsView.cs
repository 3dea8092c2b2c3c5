/*
 * Shows one FAQ answer as HTML text in a portrait activity. OnCreate inflates the layout, finds
 * the description view, sets up the toolbar and then binds. Because of that order, the Description
 * setter already has its TextView when the view model's Answer arrives through the one-way
 * binding.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text.Method;
using Android.Widget;
using AndroidX.Core.Text;
using RalbeFen.Core.ViewModel.Login;
using MvvmCross.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "FaqQuestionsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FaqQuestionsView : BaseView<FaqQuestionViewModel>
    {
        private TextView _descriptionTextView;

        public string Description
        {
            get => _descriptionTextView?.Text;
            set
            {
                _descriptionTextView.TextFormatted = HtmlCompat.FromHtml(value, HtmlCompat.FromHtmlModeLegacy);
                // Without a link movement method, links rendered from the HTML would be visible
                // but would not respond to taps.
                _descriptionTextView.MovementMethod = new LinkMovementMethod();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_faq);
            // Must run before BindControls, because the binding writes Description and the setter
            // uses the field without a null check.
            InitializeControls();
            InitToolbar();
            BindControls();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, FaqQuestionViewModel> set)
        {
            set.Bind(this)
               .For(view => view.Description)
               .To(viewModel => viewModel.Answer)
               .OneWay();
        }

        private void InitializeControls()
        {
            _descriptionTextView = FindViewById<TextView>(Resource.Id.description);
        }
    }
}
