/*
 * Holds one named payment entry, keeping the numeric value and its display text as separate
 * properties. Nothing here derives one from the other, so callers must set both.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Payments.Summary.Items
{
    public class PaymentEntryViewModel: BaseViewModel
    {
        private string _name;
        private decimal _value;
        private string _valueString;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public decimal Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public string ValueString
        {
            get => _valueString;
            set => SetProperty(ref _valueString, value);
        }
    }
}
