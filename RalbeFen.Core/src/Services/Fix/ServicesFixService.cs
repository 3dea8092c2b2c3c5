/*
 * Thin pass-through that fetches a fixed-line customer's services with all their add-ons from the
 * source. The isMagnum flag and the calling view model are forwarded unchanged.
 */
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Fix
{
	public class ServicesFixService : IServicesFixService
	{
		private readonly IVasesFixSource _dataSource;
		public ServicesFixService(IVasesFixSource dataSource)
		{
			_dataSource = dataSource;
		}

		public Task<IList<ServiceWithAddons>> GetFixCustomerServicesWithAllAddons(bool isMagnum,
			BaseViewModel actualViewModel)
		{
			return _dataSource.GetFixCustomerServicesWithAllAddons(isMagnum, actualViewModel);
		}
	}
}
