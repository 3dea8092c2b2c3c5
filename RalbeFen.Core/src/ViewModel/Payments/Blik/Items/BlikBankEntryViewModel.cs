/*
 * Row view model for one bank in the BLIK bank list. It holds the source item and the name to
 * display. Prepare copies the item's label into BankName. An entry whose name is set directly,
 * without Prepare, keeps a null BlikAmListItem, and the list uses that to mark the code entry.
 */
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Payments.Blik.Items
{
    public class BlikBankEntryViewModel :
            BaseViewModel<BlikAmListItem>
    {
        /* Backing fields */
        private string _bankName;

        /* Public properties */
        public string BankName
        {
            get { return _bankName; }
            set { SetProperty(ref _bankName, value); }
        }

        /// <summary>
        /// Null unless Prepare was called; BlikBankListViewModel checks this to choose the payment
        /// path.
        /// </summary>
        public BlikAmListItem BlikAmListItem { get; private set; }

        /* Ctor */
        public BlikBankEntryViewModel()
        {
        }

        /* Public methods */
        public override void Prepare(BlikAmListItem blikAmListItem)
        {
            // The item must not be null here, because the next line reads its label.
            BlikAmListItem = blikAmListItem;
            BankName = BlikAmListItem.BlikAmLabel;
        }
    }
}
