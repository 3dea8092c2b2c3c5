/*
 * Activation item whose icon is always IconType.Netflix; its title, description, button text and
 * command all stay settable after creation.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class AccountDetailsNetflixActivationItem : IAccountDetailsItem
    {
        public IconType IconType => IconType.Netflix;

        public string Title { get; set; }

        public string Description { get; set; }

        public string ButtonText { get; set; }

        public IMvxAsyncCommand Command { get; set; }
    }
}
