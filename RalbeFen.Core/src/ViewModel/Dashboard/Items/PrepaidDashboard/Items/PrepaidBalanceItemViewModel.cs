/*
 * A prepaid balance dashboard item: a formatted balance with its unit, the validity texts for
 * outgoing and incoming calls, and two buttons with their commands. All values are plain
 * auto-properties, so the item raises no change notifications itself and is filled before it is
 * shown.
 */
using System;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items
{
    public class PrepaidBalanceItemViewModel : BaseChildViewModel, IDashboardItem
    {
        public IMvxAsyncCommand PrimaryButtonCommand { get; set; }
        
        public string PrimaryButtonText { get; set; }
        
        public IMvxAsyncCommand SecondaryButtonCommand { get; set; }

        public string SecondaryButtonText { get; set; }
        
        /// <summary>
        /// Derived on every read: null or "" hides the secondary button, while any other text shows
        /// it, even a single space.
        /// </summary>
        public bool IsSecondaryButtonVisible => !String.IsNullOrEmpty(SecondaryButtonText);
        
        public string BalanceFormatted { get; set; }
        
        public string BalanceUnit { get; set; }
        
        public RichText OutgoingCallsValidityFormatted { get; set; }

        public RichText IncomingCallsValidityFormatted { get; set; }
    }
}
