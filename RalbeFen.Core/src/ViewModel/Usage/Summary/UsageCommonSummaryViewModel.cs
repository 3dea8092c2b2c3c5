/*
 * A usage summary card for any usage category, filled once from navigation args. Prepare copies
 * the counts, units and cost, then derives a localized title from the summary type and a cost
 * label from the type and the prepaid flag. The cost text with currency is not stored but rebuilt
 * from TotalCost and CurrencyUnit on every read. The details command comes from the caller and is
 * replaced only when the args carry one.
 */
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Args;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Usage.Summary
{
    public class UsageCommonSummaryViewModel :BaseChildViewModel<UsageCommonSummaryViewArgs>, IUsageSummaryViewModel
    {
        private UsageSummaryType _usageSummaryType;
        private string _statisticTitle;
        private string _valueText;
        private string _units;
        private decimal _totalCost;
        private string _currencyUnit;
        private string _costDescriptionText;

        public IMvxAsyncCommand NavigateToDetailsCommand { get; set; }

        public string CostDescriptionText
        {
            get => _costDescriptionText;
            private set => SetProperty(ref _costDescriptionText, value);
        }

        /// <summary>
        /// Recomputed on each get. No change notification is raised for it when TotalCost or
        /// CurrencyUnit changes.
        /// </summary>
        public string TotalCostWithCurrency => string.Format(Wording.CURRENCY_FORMAT_STRING, TotalCost) + " " + CurrencyUnit;

        public string CurrencyUnit
        {
            get => _currencyUnit;
            set=> SetProperty(ref _currencyUnit, value);
        }

        public UsageSummaryType UsageSummaryType
        {
            get => _usageSummaryType;
            set => SetProperty(ref _usageSummaryType, value);
        }
        public string StatisticTitle
        {
            get => _statisticTitle;
            set => SetProperty(ref _statisticTitle, value);
        }

        public string ValueText
        {
            get => _valueText;
            set => SetProperty(ref _valueText, value);
        }

        public string Units
        {
            get => _units;
            set => SetProperty(ref _units, value);
        }

        public decimal TotalCost
        {
            get => _totalCost;
            set => SetProperty(ref _totalCost, value);
        }

        public UsageCommonSummaryViewModel()
        {
            // Set in the constructor so the currency suffix is already present before Prepare
            // supplies a cost.
            CurrencyUnit = Wording.CURRENCY_UNIT;
        }

        public override void Prepare(UsageCommonSummaryViewArgs parameter)
        {
            UsageSummaryType = parameter.UsageSummaryType;
            StatisticTitle = GetStatisticTitleBySummaryType(parameter.UsageSummaryType);
            ValueText = parameter.ValueText;
            Units = parameter.Units;
            TotalCost = parameter.TotalCost;
            CostDescriptionText = GetCostDescriptionText(parameter);

            // A null command in the args leaves any command already assigned to the property in
            // place.
            if(parameter.NavigateToDetailsCommand != null)
            {
                NavigateToDetailsCommand = parameter.NavigateToDetailsCommand;
            }
        }

        /// <summary>
        /// Maps each known category to its card title. Any other enum value falls through to its
        /// own name as plain text, so a new category still shows a title instead of an empty one.
        /// </summary>
        private static string GetStatisticTitleBySummaryType(UsageSummaryType type)
        {
            switch (type)
            {
                case UsageSummaryType.Phone:
                    return Wording.PAGE_USAGE_CARD_MINUTES_TITLE;
                case UsageSummaryType.SmsMms:
                    return Wording.PAGE_USAGE_CARD_SMSMMS_TITLE; 
                case UsageSummaryType.Internet:
                    return Wording.PAGE_USAGE_CARD_INTERNET_TITLE;
                case UsageSummaryType.Roaming:
                    return Wording.PAGE_USAGE_CARD_ROAMING_TITLE;
                case UsageSummaryType.Additional:
                    return Wording.PAGE_USAGE_CARD_PAIDSERVICES_TITLE;
                default:
                    return type.ToString();
            }
        }

        /// <summary>
        /// The Additional type wins over the prepaid flag. For example, Additional with IsPrepaid
        /// true gives the plain cost label. Phone with IsPrepaid false gives the oversubscription
        /// title, and Phone with IsPrepaid true gives the prepaid cost label.
        /// </summary>
        private static string GetCostDescriptionText(UsageCommonSummaryViewArgs parameter)
        {
            if (parameter.UsageSummaryType == UsageSummaryType.Additional)
                return Wording.PAGE_NUMBER_DETAIL_COST_LABEL;

            if (!parameter.IsPrepaid) return Wording.PAGE_USAGE_OVERSUBSCRIPTIONAMOUNT_TITLE;

            return Wording.PAGE_USAGE_PREPAID_COST;
        }
    }
}
