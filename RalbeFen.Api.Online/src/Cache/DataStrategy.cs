/*
 * Three cache-use choices: new data if not cached, no cache, or cache only.
 */
namespace RalbeFen.Api.Online.Cache
{
    public enum DataStrategy
    {
        NewIfNotCached,
        NoCache,
        CacheOnly
    }
}
