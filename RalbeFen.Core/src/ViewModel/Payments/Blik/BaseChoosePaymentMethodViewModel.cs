/*
 * Base class for payment-method choice screens: it holds the selectable entries, the currently
 * selected one and a pay command that subclasses must create. Selection arrives as a
 * PaymentMethodSelectedMessage through the messenger, subscribed in the constructor and
 * unsubscribed when the view is destroyed. The handler deselects every other entry and stores the
 * sender, and the selection setter then re-evaluates the pay command. Subclasses must assign
 * PayCommand before ViewAppearing or any selection, because both call it.
 */
using System.Collections.ObjectModel;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Payments.Blik;

public abstract class BaseChoosePaymentMethodViewModel<TItem, TModel> : BasePaymentViewModel<PaymentDetails>
    where TItem : BaseChildViewModel<TModel>, ISelectableViewModel
{
    private readonly IMvxMessenger _messenger;
    private TItem _selectedEntry;
    private MvxSubscriptionToken _token;

    public abstract string TitleText { get; }
    public abstract string SubtitleText { get; }
    public abstract string PayButtonText { get; }
    public abstract string AlternativeMethodButtonText { get; }

    private ObservableCollection<ISelectableViewModel> _paymentEntries;

    public ObservableCollection<ISelectableViewModel> PaymentEntries
    {
        get => _paymentEntries;
        protected set => SetProperty(ref _paymentEntries, value);
    }

    public TItem SelectedEntry
    {
        get => _selectedEntry;
        private set => SetProperty(ref _selectedEntry, value, AfterEntrySelected);
    }

    public IMvxAsyncCommand PayCommand { get; protected set; }
    
    protected BaseChoosePaymentMethodViewModel(IMvxMessenger messenger)
    {
        Title = Resources.Wording.PAGE_PAYMENTS_TITLE;
        _messenger = messenger;
        // The token is stored in a field so that the subscription stays alive and can be removed
        // in ViewDestroy.
        _token = _messenger.Subscribe<PaymentMethodSelectedMessage>(OnEntrySelected);
    }
    
    public override void ViewAppearing()
    {
        base.ViewAppearing();
        PayCommand.RaiseCanExecuteChanged();
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        // The subscription is dropped only when the view is finishing, so a temporary teardown
        // keeps receiving selections.
        _messenger.UnsubscribeIfViewFinishing<PaymentMethodSelectedMessage>(viewFinishing, _token);
        base.ViewDestroy(viewFinishing);
    }

    protected virtual void AfterEntrySelected()
    {
        PayCommand.RaiseCanExecuteChanged();
    }

    private void OnEntrySelected(PaymentMethodSelectedMessage message)
    {
        // A sender that is a TItem but reports itself as not selected is a deselection and is
        // ignored. A sender of another type gives null, which clears every entry and the current
        // selection.
        var selectedItem = message.Sender as TItem;
        if (selectedItem != null && !selectedItem.IsSelected)
        {
            return;
        }
        if (PaymentEntries != null)
        {
            foreach (var entry in PaymentEntries)
            {
                // Reference comparison keeps the sender selected and deselects the rest, so only
                // one entry stays checked.
                if (!ReferenceEquals(entry, selectedItem))
                {
                    entry.IsSelected = false;
                }
            }
        }
        SelectedEntry = selectedItem;
    }
}
