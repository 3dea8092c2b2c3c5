/*
 * Maps a detailed disposition to DispositionDetails. It counts as done when any status history
 * entry reports IsDone true, and a null history or null Status counts as not done.
 */
using RalbeFen.Api.Online.Model.Dispositions;
using RalbeFen.Core.Model.Dispositions;

namespace RalbeFen.Core.Sources.Dispositions.Factories;

public class DispositionsFactory : IDispositionsFactory
{
	public DispositionDetails CreateDispositionDetails(DetailedDisposition detailedDisposition)
	{
		return new DispositionDetails()
		{
			Id = detailedDisposition.Id,
			IsDone = detailedDisposition.StatusHistory?.FirstOrDefault(status => status.Status?.IsDone == true) != null
		};
	}
}
