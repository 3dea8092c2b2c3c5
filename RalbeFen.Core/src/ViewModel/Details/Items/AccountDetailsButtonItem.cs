/*
 * Account details button item; IsPrimary and Text are fixed at creation, while Command stays
 * assignable.
 */
using RalbeFen.Core.Model.Templates;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class AccountDetailsButtonItem : IAccountDetailsItem, IButtonItem
    {
        public bool IsPrimary { get; init; }

        public string Text { get; init; }

        public IMvxCommand Command { get; set; }
    }
}
