/*
 * Portrait activity for EditAuthorizationNumberViewModel that hides the soft keyboard when the
 * view model asks it to. OnCreate inflates a layout given by a raw resource number, keeps its
 * MainLayout view, and then binds controls. BindAdditionalControls adds a one-way binding that
 * pushes the view model's HideKeyboardInteraction into this view's property, and that property's
 * setter passes OnHideKeyboardInteractionRequested along with it.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views.InputMethods;
using Google.Android.Material.TextField;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Authorization;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using System.Linq.Expressions;
using Application = Android.App.Application;
using View = Android.Views.View;

namespace RalbeFen.Droid.Views.Menu.Settings.SecurityViews.Authorization
{
    [BottomAnimationPresentation]
    [Activity(Label = "EditAuthorizationNumberView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class EditAuthorizationNumberView : BaseView<EditAuthorizationNumberViewModel>
    {
        /// <summary>
        /// Gives the window token used to hide the keyboard. It is looked up in OnCreate before
        /// BindControls, so it is set by the time the binding can hand over the interaction.
        /// </summary>
        private View _editAuthorizationNumberView;

        private IMvxInteraction _hideKeyboardInteraction;

        public IMvxInteraction HideKeyboardInteraction
        {
            get => _hideKeyboardInteraction;
            // The backing field is passed by reference so the helper can store the new
            // interaction. The request handler is passed alongside it.
            set => InteractionHelpers.SetInteraction(ref _hideKeyboardInteraction, value, OnHideKeyboardInteractionRequested);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(2131558666);

            _editAuthorizationNumberView = FindViewById(Resource.Id.MainLayout);

            BindControls();
            InitToolbar();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, EditAuthorizationNumberViewModel> set)
        {
            set.Bind<EditAuthorizationNumberView>(this)
                .For(view => view.HideKeyboardInteraction)
                .To(viewModel => viewModel.HideKeyboardInteraction)
                .OneWay();
        }

        private void OnHideKeyboardInteractionRequested(object sender, EventArgs e)
        {
            using InputMethodManager inputManager = (InputMethodManager)Application.Context.GetSystemService(Context.InputMethodService);

            // GetSystemService may give null. A using declaration accepts a null value, and the
            // method then returns without touching the keyboard.
            if (inputManager is null)
            {
                return;
            }

            inputManager.HideSoftInputFromWindow(_editAuthorizationNumberView.WindowToken, HideSoftInputFlags.None);
        }
    }
}
