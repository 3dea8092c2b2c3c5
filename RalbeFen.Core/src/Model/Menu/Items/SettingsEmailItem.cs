/*
 * A settings row for editing an email address. Each assignment to Email revalidates it and
 * publishes a PaymentMethodSelectedMessage through the messenger, including the assignment made in
 * the constructor.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsEmailItem : BaseItem, ISettingsItem
    {
        private readonly IMvxMessenger _messenger;
        private string _email;
        private string _errorMessage;

        public string Email
        {
            get => _email;
            set
            {
                _email = value;
                // A valid address clears the error with an empty string, not null. An invalid one
                // shows PAGE_LOGIN_EMAILVALIDATION_ERROR.
                ErrorMessage = value.IsValidEmail() ? string.Empty : Wording.PAGE_LOGIN_EMAILVALIDATION_ERROR;
                // Publishes on every set, even when the value is unchanged.
                _messenger.Publish(new PaymentMethodSelectedMessage(this, value));
            }
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            private set => SetProperty(ref _errorMessage, value);
        }
        
        public string Placeholder => Wording.PAGE_PAYMENT_CHANGE_METHOD_WHERE_EMAIL;

        public SettingsEmailItem(IMvxMessenger messenger, string email)
        {
            // Must come before the Email assignment, because the setter publishes through
            // _messenger.
            _messenger = messenger;
            Email = email;
        }
    }
}
