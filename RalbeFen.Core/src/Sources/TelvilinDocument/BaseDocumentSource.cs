/*
 * Loads documents keyed by slug name, reading the cache first. GetNbaContent and
 * GetRecommendationResponse parse the cached JSON string. When nothing usable is cached, they
 * fetch the JSON through the subclass's GetDocumentJson, save it to the cache, and then parse it.
 * Fetch and parse failures are logged and reported to analytics, with document-specific exceptions
 * tracked separately. These failures produce null rather than an exception.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Sources.TelvilinDocument;

public abstract class BaseDocumentSource : IDocumentSource
{
    private readonly IDocumentCacheService _cacheService;
    private readonly IJsonSerializer _jsonSerializer;
    private readonly IAnalyticsService _analyticsService;

    protected BaseDocumentSource(
        IDocumentCacheService cacheService,
        IJsonSerializer jsonSerializer,
        IAnalyticsService analyticsService)
    {
        _cacheService = cacheService;
        _jsonSerializer = jsonSerializer;
        _analyticsService = analyticsService;
    }

    public async Task<NbaContent> GetNbaContent(string slugName)
    {
        var jsonResponse = await _cacheService.GetCachedResponse<string>(slugName);
        // The cache is skipped when it has no entry, or its content fails to parse or parses to null;
        // in each case the document is fetched again.
        NbaContent cachedContent = null;
        if (jsonResponse != null)
        {
            try
            {
                cachedContent = GetContent(jsonResponse);
            }
            catch (Exception exception)
            {
                Log.Exception(this, exception, nameof(GetNbaContent));
            }
        }
        // The ?? operator makes the fetch run only when the cache produced nothing, and a failed
        // fetch makes the whole call return null.
        return cachedContent ?? await TryGetNbaContent(slugName);
    }

    public async Task<RecommendationResponse> GetRecommendationResponse(string slugName)
    {
        var jsonResponse = await _cacheService.GetCachedResponse<string>(slugName);
        // Cached content that fails to parse is skipped, like a missing entry, and fetched again.
        _jsonSerializer.TryDeserialize(jsonResponse, out RecommendationResponse cachedResponse);
        return cachedResponse ?? await TryGetRecommendationResponse(slugName);
    }

    /// <summary>
    /// Subclasses supply the raw JSON for a slug here. Any exception it throws is caught in the Try
    /// methods below.
    /// </summary>
    protected abstract Task<string> GetDocumentJson(string slugName);

    private async Task<NbaContent> TryGetNbaContent(string slugName)
    {
        try
        {
            // The JSON is saved before it is parsed, so the cache holds the fetched text even when
            // GetContent then throws.
            var jsonResponse = await GetDocumentJsonAndSaveToCache(slugName);
            return GetContent(jsonResponse);
        }
        catch (TelvilinDocumentException exception)
        {
            Log.Exception(this, exception, nameof(TryGetNbaContent));
            _analyticsService.TrackTelvilinException(exception);

            return null;
        }
        catch (Exception exception)
        {
            Log.Exception(this, exception, nameof(TryGetNbaContent));
            _analyticsService.TrackException(exception);

            return null;
        }
    }

    private static NbaContent GetContent(string jsonString)
    {
        using var stringReader = new StringReader(jsonString);
        // DateParseHandling.None keeps date-like strings as plain strings instead of converting
        // them to DateTime, so the content keeps its original text.
        using var reader = new JsonTextReader(stringReader) { DateParseHandling = DateParseHandling.None };
        var jToken = JToken.ReadFrom(reader);

        // Only the "content" token is kept. If it is absent, SelectToken returns null and
        // ContentJson is null, but the NbaContent object itself is not null. A cached document
        // without "content" is therefore still accepted.
        return new NbaContent
        {
            ContentJson = jToken.SelectToken("content")
        };
    }

    private async Task<RecommendationResponse> TryGetRecommendationResponse(string slugName)
    {
        try
        {
            var jsonString = await GetDocumentJsonAndSaveToCache(slugName);
            return _jsonSerializer.Deserialize<RecommendationResponse>(jsonString);
        }
        catch (TelvilinDocumentException exception)
        {
            Log.Exception(this, exception, nameof(TryGetRecommendationResponse));
            _analyticsService.TrackTelvilinException(exception);

            return null;
        }
        catch (Exception exception)
        {
            Log.Exception(this, exception, nameof(TryGetRecommendationResponse));
            _analyticsService.TrackException(exception);

            return null;
        }
    }

    /// <summary>
    /// Both Try methods share this helper. Either document kind is cached under the same slug key.
    /// </summary>
    private async Task<string> GetDocumentJsonAndSaveToCache(string slugName)
    {
        var jsonString = await GetDocumentJson(slugName);
        await _cacheService.SaveCachedResponse(jsonString, slugName);

        return jsonString;
    }
}
