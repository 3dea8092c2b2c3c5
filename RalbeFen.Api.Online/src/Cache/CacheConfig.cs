/*
 * Immutable cache settings: a data strategy, NewIfNotCached by default, and a lifetime in minutes
 * that stays 15 unless the two-argument constructor supplies one.
 */
namespace RalbeFen.Api.Online.Cache {
    public class CacheConfig  {
        public const int DEFAULT_CACHE_LIFETIME_MINUTES = 15;
        /// <summary>
        /// 7 days × 24 hours × 60 minutes.
        /// </summary>
        public const int ONE_WEEK_AS_MINUTES = 10080;

        public CacheConfig(DataStrategy dataStrategy = DataStrategy.NewIfNotCached) {
            DataStrategy = dataStrategy;
        }

        public CacheConfig(DataStrategy dataStrategy, int cacheLifeTimeMinutes) : this(dataStrategy) {
            CacheLifeTimeMinutes = cacheLifeTimeMinutes;
        }

        public int CacheLifeTimeMinutes { get; } = DEFAULT_CACHE_LIFETIME_MINUTES;

        public DataStrategy DataStrategy { get; }
    }
}
