/*
 * Offer item with change notification that reports validity, an info text and analytics
 * parameters.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public interface IRequiredItemOfferViewModel: IOfferItemViewModel, INotifyPropertyChanged
    {
        Dictionary<string, string> AnalyticsParameters { get; }
        bool IsValid { get; }
        string InfoText { get; }
    }
}
