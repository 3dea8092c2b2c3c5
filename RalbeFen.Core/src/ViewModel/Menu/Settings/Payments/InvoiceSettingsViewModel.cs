/*
 * Sets the invoice tab's title from the Wording resources when the view model is constructed.
 */
using MvvmCross.Logging;
using MvvmCross.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Utils.Attributes;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Enums;
namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class InvoiceSettingsViewModel : BaseViewModel
    {



		public InvoiceSettingsViewModel()
		{

			Title = Wording.PAGE_PAYMENTS_SETTINGS_INVOICE_TAB_TITLE;
		}

		/// <summary>
		/// Has no initial value, so it stays null until something assigns it.
		/// </summary>
		public override string AnalyticsViewName { get; set; } 
    }
}
