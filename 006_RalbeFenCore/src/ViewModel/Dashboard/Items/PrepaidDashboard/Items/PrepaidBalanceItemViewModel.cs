using System;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items
{
    /// <summary>
    /// Immutable after creation; every value is set through the init accessors.
    /// </summary>
    public class PrepaidBalanceItemViewModel : BaseChildViewModel, IDashboardItem
    {
        public IMvxAsyncCommand PrimaryButtonCommand { get; init; }
        
        public string PrimaryButtonText { get; init; }
        
        public IMvxAsyncCommand SecondaryButtonCommand { get; init; }

        public string SecondaryButtonText { get; init; }
        
        /// <summary>
        /// The secondary button shows only when it has text; for example, null or "" hides it.
        /// </summary>
        public bool IsSecondaryButtonVisible => !String.IsNullOrEmpty(SecondaryButtonText);
        
        public string BalanceFormatted { get; init; }
        
        public string BalanceUnit { get; init; }
        
        public RichText OutgoingCallsValidityFormatted { get; init; }

        public RichText IncomingCallsValidityFormatted { get; init; }
    }
}
