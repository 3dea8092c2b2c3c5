/*
 * A settings row with a title, a MenuItemType image and an async command. Of its members, only
 * IsProgressVisible can change after construction.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsImageItem : MvxViewModel, ISettingsItem
    {
        private bool _isProgressVisible;

        public string Title { get; }
        public MenuItemType Image { get; }
        public bool IsProgressVisible
        {
            get => _isProgressVisible;
            // SetProperty raises change notification only when the value actually differs.
            set => SetProperty(ref _isProgressVisible, value);
        }
        public IMvxAsyncCommand Command { get; }

        public SettingsImageItem(string title, MenuItemType image, IMvxAsyncCommand command)
        {
            Title = title;
            Image = image;
            Command = command;
        }
    }
}
