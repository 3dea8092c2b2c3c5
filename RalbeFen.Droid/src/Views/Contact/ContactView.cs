/*
 * Bottom-navigation tab fragment showing ContactViewModel inside the MainViewModel activity.
 */
using System;
using Android.Runtime;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Droid.Views.Contact
{
    /// <summary>
    /// Contact tab of MainView.
    /// </summary>
    [Register(nameof(ContactView))]
    public class ContactView : FragmentViewWithManualInitialization<ContactViewModel>
    {
        /// <summary>
        /// Same layout, title and icon as QuickContactView; only the view model and the host
        /// differ.
        /// </summary>
        protected override int LayoutId => Resource.Layout.ContactView;

        protected override string PresentationAttributeTitle => Wording.PAGE_CONTACT_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ic_contact_selected_24px;

        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}
