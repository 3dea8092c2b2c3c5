/*
 * Shows the Neostrada user name and product detail for the active billing account and opens the
 * password change screen. Initialize loads the credential and product detail and stores the
 * designation number from the credential; ChangePasswordCommand logs an analytics click and passes
 * that number to NeostradaChangePasswordViewModel.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.Settings.Security;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.Neostrada
{
	public class NeostradaPasswordViewModel : BaseViewModel
	{ 
		private readonly ISecurityService _securityService;
		private readonly IFixDetailsService _fixDetailsService;

		private string _userName;
		private ProductDetail _productDetail;

		/// <summary>
		/// Kept private rather than bound; its only use is as the navigation parameter for the
		/// change screen.
		/// </summary>
		private string _designationNumber;

		public override string AnalyticsViewName { get; set; } = "NeostradaPasswordView";
		
		public string UserName
		{
			get
			{
				return _userName;
			}
			set
			{
				SetProperty(ref _userName, value);
			}
		}
		public ProductDetail ProductDetail
		{
			get
			{
				return _productDetail;
			}
			set
			{
				SetProperty(ref _productDetail, value);
			}
		}
		public IMvxAsyncCommand ChangePasswordCommand { get; set; }

		public NeostradaPasswordViewModel(ISecurityService securityService, IFixDetailsService fixDetailsService)
		{
			_fixDetailsService = fixDetailsService;
			_securityService = securityService;

			Title = Wording.PAGE_NEOSTRADA_PASSWORD_TITLE;
			InitializeCommands();
		}

		private void InitializeCommands()
		{
			ChangePasswordCommand = new MvxAsyncCommand(async () =>{
				// Analytics is logged before navigating, so the click is recorded even if
				// navigation fails.
				AnalyticsService.TrackButtonClick("change", AnalyticsViewName);
				// NeostradaChangePasswordViewModel.Prepare receives this value as its designation
				// number.
				await NavigationService.Navigate<NeostradaChangePasswordViewModel, string>(_designationNumber);
			});
		}

		public override async Task Initialize()
		{
			await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                // The credential is fetched before the product detail; the user name and
                // designation number both come from this single result.
                ServicesWithCredential neostradaInfo = await _securityService.GetCredentialForNeostrada(this);
                UserName = neostradaInfo.UserName;
                ProductDetail = await _fixDetailsService.GetNeostradaProductDetailsForActiveBillingAccount(this);
                // Until this line runs, _designationNumber is null, which is the value the change
                // command would pass.
                _designationNumber = neostradaInfo.DesignationNumber;
            },
            ()=> IsProgressVisible = false);
		}
	}
}
