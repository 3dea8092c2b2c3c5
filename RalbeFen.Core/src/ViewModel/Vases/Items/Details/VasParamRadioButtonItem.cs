/*
 * One option in a radio group. Its initial selection comes from the active value, or for mandatory
 * parameters with no active value, from the default. Tapping it clears Status on every item in
 * AllRadioButtons, then selects this one and raises UpdateControls with its Value. AllRadioButtons
 * must be assigned from outside for the clearing to happen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details
{
    public class VasParamRadioButtonItem 
        : MvxNotifyPropertyChanged, IVasDetailsItem
    {
        private bool _status;

        public string Value { get; }

        public string Text { get; }

        public bool Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public IMvxCommand Command { get; }

        public event EventHandler<VasChangeArgs> UpdateControls;

        public IList<VasParamRadioButtonItem> AllRadioButtons { get; set; }

        public VasParamRadioButtonItem(string value, string text, string defaultValue, string activeValue, bool isMandatory)
        {
            Value = value;
            Text = text;
            if (!string.IsNullOrEmpty(activeValue))
            {
                // An exact value match or a text prefix both count. For example, activeValue "10"
                // with text "10 GB" selects the item even if its value differs.
                if (activeValue.Equals(value) || text.StartsWith(activeValue))
                {
                    Status = true;
                }
            }
            else if (string.IsNullOrEmpty(activeValue) && !string.IsNullOrEmpty(defaultValue) && defaultValue.Equals(value) && isMandatory)
            {
                Status = true;
            }

            Command = new MvxCommand(Execute);
        }

        private void Execute()
        {
            // With a null or empty list only this item is set. Clearing comes first, so this item
            // ends selected even when the list contains it.
            if (AllRadioButtons != null && AllRadioButtons.Any())
            {
                foreach (var radioButtonItem in AllRadioButtons)
                {
                    radioButtonItem.Status = false;
                }
            }

            Status = true;
            // Raised after Status is set, carrying this option's Value.
            UpdateControls?.Invoke(this, new VasChangeArgs{ChangedValue = Value});
        }
    }
}
