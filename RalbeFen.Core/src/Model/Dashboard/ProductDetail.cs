/*
 * General product tile model, marked obsolete, that builds on BasicProductDetails and implements
 * IPhoneNumberTile. Most display properties go through SetProperty on private fields declared in
 * the region at the end, so bound views are notified only when a value actually changes. FerbInfo,
 * RecoverInfo and IsRecoveryOptions are plain auto-properties and raise nothing.
 */
using System;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Prepaid;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Model.Dashboard
{
    [Obsolete("This class will be deleted incrementally soon because it is too general. Use class dedicated to your usecase instead.")]
    public class ProductDetail : BasicProductDetails, IPhoneNumberTile
    {
        /// <summary>
        /// Declared apart from the other backing fields, but it backs OverdueAmount through
        /// SetProperty in the same way.
        /// </summary>
        private decimal _overdueAmount;

        public IconType Icon
        {
            get => _icon;
            set => SetProperty(ref _icon, value);
        }

        public string Msisdn
        {
            get => _msisdn;
            set => SetProperty(ref _msisdn, value);
        }

        public string ContentTitle
        {
            get => _contentTitle;
            set => SetProperty(ref _contentTitle, value);
        }

        public string ContentMainValue
        {
            get => _contentMainValue;
            set => SetProperty(ref _contentMainValue, value);
        }

        public string ContentValue
        {
            get => _contentValue;
            set => SetProperty(ref _contentValue, value);
        }

        public string ContentButtonText
        {
            get => _contentButtonText;
            set => SetProperty(ref _contentButtonText, value);
        }

        /// <summary>
        /// No range check is applied, so any int is stored as given.
        /// </summary>
        public int RemainingValuePercent
        {
            get => _remainingValuePercent;
            set => SetProperty(ref _remainingValuePercent, value);
        }

        public bool HasRemainingValueBar
        {
            get => _hasRemainingValueBar;
            set => SetProperty(ref _hasRemainingValueBar, value);
        }

        public decimal OverdueAmount
        {
            get => _overdueAmount;
            set => SetProperty(ref _overdueAmount, value);
        }

        public bool IsButtonActive
        {
            get => _isButtonActive;
            set => SetProperty(ref _isButtonActive, value);
        }

        /// <summary>
        /// Nullable, so null is a state distinct from every enum value; the same holds for Status.
        /// </summary>
        public PrepaidBalanceType? PrepaidBalanceType
        {
            get => _prepaidBalanceType;
            set => SetProperty(ref _prepaidBalanceType, value);
        }
        public PrepaidStatus? Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }
        /// <summary>
        /// Reassigning these three alone does not update bound views, because they raise no change
        /// notification.
        /// </summary>
        public FerbInfo FerbInfo { get; set; }
        public RecoverInfo RecoverInfo { get; set; }
        public bool IsRecoveryOptions { get; set; }

        #region Private properties

        private IconType _icon;
        private string _contentTitle;
        private string _contentValue;
        private string _contentMainValue;
        private string _contentButtonText;
        private int _remainingValuePercent;
        private bool _hasRemainingValueBar;
        private bool _isButtonActive;
        private PrepaidStatus? _status;
        private PrepaidBalanceType? _prepaidBalanceType;
        private string _msisdn;

        #endregion
    }
}
