/*
 * The summary card for call time, showing the duration split into hours, minutes and seconds with
 * short unit labels, plus a cost line. Unlike the common card, the cost text with currency is
 * stored and rebuilt inside the TotalCost setter, so it keeps the currency unit that was current
 * at that moment. The cost label depends only on the prepaid flag. Prepare fills everything from
 * the args, and the details command is replaced only when one is given.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Args;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Usage.Summary
{
    public class UsageMinutesSummaryViewModel : BaseChildViewModel<UsageMinutesSummaryViewArgs>, IUsageSummaryViewModel
    {
        /// <summary>
        /// Backs TotalCostWithCurrency, despite its name.
        /// </summary>
        private string _overSubscriptionAmountWithCurrency;
        private int _hours;
        private int _minutes;
        private int _seconds;
        private decimal _totalCost;
        private string _currencyUnit;
        private string _costDescriptionText;

        public IMvxAsyncCommand NavigateToDetailsCommand { get; set; }

        public string StatisticTitle => Wording.PAGE_USAGE_CARD_MINUTES_TITLE;
        public string HoursUnit => Wording.INFO_HOURS_SHORT;
        public string MinutesUnit => Wording.INFO_MINUTES_SHORT;
        public string SecondsUnit => Wording.INFO_SECONDS_SHORT;

        public string TotalCostWithCurrency
        {
            // Only written by the TotalCost setter, so it stays null until a cost is assigned.
            get => _overSubscriptionAmountWithCurrency;
            private set => SetProperty(ref _overSubscriptionAmountWithCurrency, value);
        }

        public string CostDescriptionText
        {
            get => _costDescriptionText;
            private set => SetProperty(ref _costDescriptionText, value);
        }

        public string CurrencyUnit
        {
            get => _currencyUnit;
            set => SetProperty(ref _currencyUnit, value);
        }

        public int Hours
        {
            get => _hours;
            set => SetProperty(ref _hours, value);
        }

        public int Minutes
        {
            get => _minutes;
            set => SetProperty(ref _minutes, value);
        }

        public int Seconds
        {
            get => _seconds;
            set => SetProperty(ref _seconds, value);
        }

        public decimal TotalCost
        {
            get => _totalCost; 
            set
            {
                SetProperty(ref _totalCost, value);
                // Built after the new cost is stored. A later change to CurrencyUnit does not
                // rebuild this text; only another TotalCost assignment does.
                TotalCostWithCurrency = string.Format(Wording.CURRENCY_FORMAT_STRING, TotalCost) + " " + CurrencyUnit;
            }
        }

        public UsageMinutesSummaryViewModel()
        {
            // Must be set before Prepare assigns TotalCost, otherwise the cost text would be built
            // without a unit.
            CurrencyUnit = Wording.CURRENCY_UNIT;
        }
        public override void Prepare(UsageMinutesSummaryViewArgs parameter)
        {
            Hours = parameter.Hours;
            Minutes = parameter.Minutes;
            Seconds = parameter.Seconds;
            TotalCost = parameter.TotalCost;
            // Unlike the common card, there is no Additional case here; the label follows only the
            // prepaid flag.
            CostDescriptionText =  parameter.IsPrepaid ? Wording.PAGE_USAGE_PREPAID_COST : Wording.PAGE_USAGE_OVERSUBSCRIPTIONAMOUNT_TITLE;

            if (parameter.NavigateToDetailsCommand != null)
            {
                NavigateToDetailsCommand = parameter.NavigateToDetailsCommand;
            }
        }
    }
}
