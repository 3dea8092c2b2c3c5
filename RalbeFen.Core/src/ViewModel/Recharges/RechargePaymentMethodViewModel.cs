/*
 * One payment method choice: its type, a description, and whether it is active and funded. Setting
 * IsSelected to true publishes a PaymentMethodSelectedMessage, which the picker uses to clear the
 * other choices. A method that is inactive or unfunded ignores every IsSelected assignment.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public class RechargePaymentMethodViewModel : BaseViewModel
    {
        private readonly IMvxMessenger _messenger;
        
        private RechargePaymentMethodType _rechargePaymentMethodType;
        private bool _isActive;
        private bool _areFundsAvailable;
        private bool _isSelected;
        private string _description;

        public RechargePaymentMethodType RechargePaymentMethodType
        {
            get => _rechargePaymentMethodType;
            set => SetProperty(ref _rechargePaymentMethodType, value);
        }

        public bool IsActive
        {
            get => _isActive;
            set
            {
                SetProperty(ref _isActive, value);
                // CanBeUsedForPayment is derived from the two flags, so each flag's setter also
                // raises its change.
                RaisePropertyChanged(() => CanBeUsedForPayment);
            }
        }

        public bool AreFundsAvailable
        {
            get => _areFundsAvailable;
            set
            {
                SetProperty(ref _areFundsAvailable, value);
                RaisePropertyChanged(() => CanBeUsedForPayment);
            }
        }

        public bool CanBeUsedForPayment => IsActive && AreFundsAvailable;

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Both true and false are ignored here, so an unusable method's selection cannot
                // change.
                if (!CanBeUsedForPayment)
                    return;
                
                SetProperty(ref _isSelected, value);
                // Publishes on every true assignment, even when the value was already true.
                if (_isSelected)
                   _messenger.Publish(new PaymentMethodSelectedMessage(this));
            }
        }
        public IMvxCommand SelectCommand { get; }

        public RechargePaymentMethodViewModel(IMvxMessenger messenger)
        {
            _messenger = messenger;
            
            // New methods start usable. The picker lowers AreFundsAvailable for Piggy when the
            // balance falls short.
            IsActive = true;
            AreFundsAvailable = true;

            SelectCommand = new MvxCommand(() =>
            {
                if (!CanBeUsedForPayment)
                    return;
                
                IsSelected = true;
            });
        }
    }
}
