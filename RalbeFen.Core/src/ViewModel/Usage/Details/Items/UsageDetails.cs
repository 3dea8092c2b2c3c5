/*
 * Holds a bindable usage list for one period together with its cost and date texts. Setting
 * CurrentCost, FromDate or UntilDate also updates the matching display string, but only when the
 * value actually changes. UsagePeriod is write-only and fills both dates at once.
 */
using System.Collections.Generic;
using System;
using RalbeFen.Core.Resources;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Usage.Summary;

namespace RalbeFen.Core.ViewModel.Usage.Details.Items;

public class UsageDetails<T> : MvxNotifyPropertyChanged where T: IUsageSummaryViewModel
{
    /// <summary>
    /// This starts as an empty list, so bindings see no items rather than null until a list is set.
    /// </summary>
    private IEnumerable<T> _usageItems = new List<T>();
    private DateTime _fromDate;
    private DateTime _untilDate;
    private string _currencyUnit;
    private string _fromDateString;
    private string _untilDateString;
    private decimal? _currentCost;
    private string _currentCostWithCurrency;
    private string _costDescriptionText;

    public bool GroupByDate { get; set; } = true;
    public string AdditionalInfo { get; set; }

    public decimal CurrentCost
    {
        // The nullable backing field reads as zero until a value is set. Because of it, the
        // constructor's first assignment of zero counts as a change and builds the currency text.
        get { return _currentCost?? decimal.Zero; }
        set
        {
            if (SetProperty(ref _currentCost , value))
            {
                // This uses the unit at the time of the change. Setting CurrencyUnit later leaves
                // this text unchanged until the cost changes again.
                CurrentCostWithCurrency = string.Format(Wording.CURRENCY_FORMAT_STRING, CurrentCost) + " " + CurrencyUnit;
            }
        }
    }

    public IEnumerable<T> UsageItems
    {
        get => _usageItems;
        set => SetProperty(ref _usageItems, value);
    }

    public Period UsagePeriod
    {
        set
        {
            // A null period leaves both dates and their strings unchanged.
            if (value == null)
            {
                return;
            }

            // If a date equals the current value, including default DateTime on a new instance,
            // SetProperty reports no change and its string stays null.
            FromDate = value.StartDate;
            UntilDate = value.EndDate;
        }
    }

    public string CurrentCostWithCurrency
    {
        get => _currentCostWithCurrency;
        set => SetProperty(ref _currentCostWithCurrency, value);
    }

    public string CostDescriptionText
    {
        get => _costDescriptionText;
        set => SetProperty(ref _costDescriptionText, value);
    }

    public string CurrencyUnit
    {
        get => _currencyUnit;
        set => SetProperty(ref _currencyUnit, value);
    }

    public DateTime FromDate
    {
        get => _fromDate;
        set
        {
            if (SetProperty(ref _fromDate, value))
            {
                FromDateString = _fromDate.ConvertDateToReadableString(false);
            }
        }
    }

    public DateTime UntilDate
    {
        get => _untilDate;
        set
        {
            if (SetProperty(ref _untilDate, value))
            {
                UntilDateString = _untilDate.ConvertDateToReadableString(true);
            }
        }
    }

    public string FromDateString
    {
        get => _fromDateString;
        set => SetProperty(ref _fromDateString, value);
    }

    public string UntilDateString
    {
        get => _untilDateString;
        set => SetProperty(ref _untilDateString, value);
    }

    public UsageDetails()
    {
        // The unit is set before the cost so that the zero-cost text ends with the unit instead of
        // an empty suffix.
        CurrencyUnit = Wording.CURRENCY_UNIT;
        CurrentCost = decimal.Zero;
    }
}
