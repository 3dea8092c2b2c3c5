/*
 * Voucher item view model with change notification and manual initialization. It exposes settable
 * voucher text, title, rich description, image visibility and voucher config. It also has an
 * asynchronous get command and a synchronous copy command.
 */
using System.ComponentModel;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public interface IOfferVoucherViewModel : INotifyPropertyChanged, IManualInitializationViewModel
    {
        bool IsVoucherImageVisible { get; set; }
        string Voucher { get; set; }
        RichText Description { get; set; }
        IMvxAsyncCommand GetVoucherCommand { get; }
        IMvxCommand CopyCommand { get; }
        string Title { get; set; }
        OfferVoucher OfferVoucher { get; set; }
    }
}
