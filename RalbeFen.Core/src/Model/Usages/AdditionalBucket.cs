/*
 * Holds bindable name, unit and value strings for one extra bucket. Each setter goes through
 * SetProperty, which raises a change notification only when the value actually differs.
 */
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Model.Usages
{
    public class AdditionalBucket : MvxViewModel
    {
        private string _name;

        private string _unit;

        private string _value;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }

        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    }
}
