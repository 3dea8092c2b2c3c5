/*
 * A basic settings row pairing a title with an async command, both fixed at construction.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsItem : ISettingsItem
    {
        public string Title { get; }
        public IMvxAsyncCommand Command { get; }

        public SettingsItem(string title, IMvxAsyncCommand command)
        {
            Title = title;
            Command = command;
        }
    }
}
