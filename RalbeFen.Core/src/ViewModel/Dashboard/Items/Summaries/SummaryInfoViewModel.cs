/*
 * Extends the summary card with an amount and a currency, a primary button that is visible by
 * default, and an optional secondary button that starts hidden. All bindable values raise change
 * notifications through SetProperty. The factory fills AmountString and Currency as separate
 * strings.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public class SummaryInfoViewModel : BaseSummaryItemViewModel
    {
        private string _amountString;

        private string _currency;

        private string _buttonText;

        private string _secondaryButtonText;

        private bool _isSecondaryButtonVisible;

        private bool _isBoldDescription;

        /// <summary>
        /// Starts as true so cards show the primary button unless a caller hides it; the secondary
        /// button and the bold description default to false.
        /// </summary>
        private bool _isButtonVisible = true;

        public string AmountString
        {
            get => _amountString;
            set => SetProperty(ref _amountString, value);
        }

        public string Currency
        {
            get => _currency;
            set => SetProperty(ref _currency, value);
        }

        public bool IsSecondaryButtonVisible
        {
            get => _isSecondaryButtonVisible;
            set => SetProperty(ref _isSecondaryButtonVisible, value);
        }

        public bool IsButtonVisible
        {
            get => _isButtonVisible;
            set => SetProperty(ref _isButtonVisible, value);
        }

        public bool IsBoldDescription
        {
            get => _isBoldDescription;
            set => SetProperty(ref _isBoldDescription, value);
        }

        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        public string SecondaryButtonText
        {
            get => _secondaryButtonText;
            set => SetProperty(ref _secondaryButtonText, value);
        }

        /// <summary>
        /// This is a plain auto-property, so replacing the command raises no change notification.
        /// </summary>
        public IMvxAsyncCommand SecondaryButtonCommand { get; set; }
    }
}
