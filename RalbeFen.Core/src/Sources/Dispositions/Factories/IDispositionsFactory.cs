/*
 * Contract that builds the core DispositionDetails model from an API DetailedDisposition.
 */
using RalbeFen.Api.Online.Model.Dispositions;
using RalbeFen.Core.Model.Dispositions;

namespace RalbeFen.Core.Sources.Dispositions.Factories
{
    public interface IDispositionsFactory
    {
        DispositionDetails CreateDispositionDetails(DetailedDisposition detailedDisposition);
    }
}
