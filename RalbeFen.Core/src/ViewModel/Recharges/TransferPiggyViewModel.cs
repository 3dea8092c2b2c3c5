/*
 * Takes a ProductDetail in Prepare and a decimal amount bound to Value. The transfer command sends
 * that amount to the main account through the recharge service for the active account, then closes
 * the screen. Progress is shown when the transfer starts, and the error handler hides it.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Recharges
{
    /// <summary>
    /// Moves money from the piggy bank of the prepaid product to its main account.
    /// </summary>
    public class TransferPiggyViewModel : BaseViewModel<ProductDetail>
    {
        private readonly IRechargeService _rechargeService;
        private ProductDetail _productDetail;
        private decimal _value;

        public override string AnalyticsViewName { get; set; } = "TransferPiggyView";

        public ProductDetail ProductDetail
        {
            get => _productDetail;
            private set => SetProperty(ref _productDetail, value);
        }

        public decimal Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public IMvxAsyncCommand TransferCommand { get; }

        public TransferPiggyViewModel(IRechargeService rechargeService)
        {
            _rechargeService = rechargeService;
            // On failure the error callback hides progress. On success the screen closes without
            // resetting it.
            TransferCommand = new MvxAsyncCommand(() => HandleFuncAndErrors(Transfer, () => IsProgressVisible = false));
        }

        public override void Prepare(ProductDetail parameter)
        {
            ProductDetail = parameter;
        }

        private async Task Transfer()
        {
            IsProgressVisible = true;
            // Value is sent as it is, with no check here for zero or negative amounts. Close runs
            // only after the service call completes, so if it throws, the screen stays open.
            await _rechargeService.TransferPiggyForActiveAccount(Value, PiggyTarget.MainAccount, this);
            await Close();
        }
    }
}
