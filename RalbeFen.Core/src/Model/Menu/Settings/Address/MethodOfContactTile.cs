/*
 * A contact-method choice tile. Only IsActive raises change notification, while title, text, type
 * and select command are plain settable properties.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Model.Menu.Settings.Address
{
    public class MethodOfContactTile : MvxNotifyPropertyChanged
    {
        private bool _isActive;

        public string Title { get; set; }
        public string Text { get; set; }
        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }
        public MethodOfContactType Type { get; set; }
        public IMvxCommand SelectCommand { get; set; }
    }
}
