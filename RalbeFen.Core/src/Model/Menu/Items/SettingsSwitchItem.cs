/*
 * A settings row with an on/off switch. Setting SwitchOn notifies bindings and then passes the new
 * value to ChangeAction. SwitchCommand flips the switch through that setter, so a tap also calls
 * ChangeAction. SetSwitchOn changes the state without the callback. Both constructors write the
 * backing field directly, so the initial state neither notifies nor calls the callback.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Model.Menu.Items
{
    public class SettingsSwitchItem : MvxViewModel, ISettingsItem
    {
        private bool _switchOn;

        public string Title { get; }
        public string Description { get; }
        public Action<bool> ChangeAction { get; set; }
        public bool SwitchOn
        {
            get => _switchOn;
            set
            {
                // SetProperty raises PropertyChanged only on a real change, yet the callback below
                // still runs even when the value is unchanged.
                SetProperty(ref _switchOn, value);
                // Skipped while ChangeAction is null, as it is after the constructor without a
                // callback until one is assigned.
                ChangeAction?.Invoke(value);
            }
        }
        public IMvxCommand SwitchCommand { get; }

        public SettingsSwitchItem(string title, string description, Action<bool> changeAction, bool switchOn)
        {
            Title = title;
            Description = description;
            ChangeAction = changeAction;
            _switchOn = switchOn;
            // Reads the current field and assigns its negation through SwitchOn, so a true switch
            // becomes false and ChangeAction receives false.
            SwitchCommand = new MvxCommand(() => SwitchOn = !_switchOn);
        }

        public SettingsSwitchItem(string title, string description, bool switchOn)
        {
            Title = title;
            Description = description;
            _switchOn = switchOn;
            SwitchCommand = new MvxCommand(() => SwitchOn = !_switchOn);
        }

        /// <summary>
        /// This method should be used to change value of SwitchOn, only if new value should not trigger
        /// ChangeAction callback 
        /// </summary>
        public void SetSwitchOn(bool newValue)
        {
            // Writes the field directly to bypass the setter's callback, then raises the
            // notification itself so bound views still refresh.
            _switchOn = newValue;
            RaisePropertyChanged(nameof(SwitchOn));
        }
    }
}
