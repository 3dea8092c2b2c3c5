/*
 * Passes a list of not-accepted contract view models and the parent analytics view name to the
 * item that displays them; the list reference is stored as given, not copied.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Dashboard.NotAcceptedContract;

namespace RalbeFen.Core.ViewModel.Dashboard.Args;

public class DashboardNotAcceptedContractCollectionArgs : DashboardArgs
{
    public IList<NotAcceptedContractViewModel> NotAcceptedContractViewModels { get; }

    public DashboardNotAcceptedContractCollectionArgs(IList<NotAcceptedContractViewModel> notAcceptedContractViewModels, string parentAnalyticsViewName)
        : base(parentAnalyticsViewName)
    {
        NotAcceptedContractViewModels = notAcceptedContractViewModels;
    }
}
