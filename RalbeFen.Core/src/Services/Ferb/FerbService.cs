/*
 * Runs a conversion for a number and a days amount through the source, then reduces the reply to a
 * response. The source's status is mapped to a response result and its message is copied
 * unchanged.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.Sources.Ferb;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Ferb
{
	public class FerbService : IFerbService
	{
		private readonly IFerbSource _ferbSource;
		
		public FerbService(IFerbSource ferbSource)
		{
			_ferbSource = ferbSource;
		}
		
		public async Task<FerbResponse> FerbConversion(string msisdn,
			string daysToConvert, BaseViewModel actualViewModel)
		{
			var output = await _ferbSource.FerbConversion(msisdn, daysToConvert, actualViewModel);
            return new FerbResponse
			{
				Result = output.Status.ToResponseStatus(),
				Message = output.Message,
			};
		}
	}
}
