/*
 * A ButtonWithoutImage usable as an ISettingsItem, passing text and command to the base unchanged.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsButtonItem : ButtonWithoutImage, ISettingsItem
    {
        public SettingsButtonItem(string buttonText, IMvxCommand command) : base(buttonText, command)
        {
        }
    }
}
