/*
 * Converts one postpaid API usage record into a details-list item through the base factory,
 * passing its date, volume, gross amount and destination number, and marks it as a multimedia
 * message when its unit is "M" or its type is MMS.
 */
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Usage.Details.Items;

namespace RalbeFen.Core.Services.Usages.Postpaid
{
	public class UsageItemFactory : BaseUsageItemFactory, IUsageItemFactory
	{
		private const string MMS_UNIT_INDICATOR = "M";

		public UsageItemFactory(IAddressBookService addressBookService) : base(addressBookService)
		{

		}

		public UsageItem CreateUsageItem(Usage usage, UsageSummaryType summaryType)
		{
			return CreateUsageItem(summaryType, usage.Date, usage.Volume, usage.GrossAmount, usage.DestinationNumber,
				usage.Unit == MMS_UNIT_INDICATOR || usage.UsageType == RalbeFen.Api.Online.Enums.UsageType.MMS);
		}
	}
}
