/*
 * MvvmCross messenger message that carries an email with its sender; the email defaults to an
 * empty string.
 */
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Payments.Summary.Utils
{
    public class PaymentMethodSelectedMessage : MvxMessage
    {
        public string Email { get; }
        public PaymentMethodSelectedMessage(object sender, string email = "") : base(sender)
        {
            Email = email;
        }
    }
}
