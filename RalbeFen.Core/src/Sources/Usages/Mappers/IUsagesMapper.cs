/*
 * Contract that maps one API usage Bucket into the core Bucket type.
 */
using RalbeFen.Core.Model.Usages;

namespace RalbeFen.Core.Sources.Usages.Mappers
{
    public interface IUsagesMapper
    {
        Bucket MapBucket(Api.Online.Model.Usage.Bucket bucket);
    }
}
