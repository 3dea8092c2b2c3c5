/*
 * Exposes read-only API connection settings: key, host and client id.
 */
namespace RalbeFen.Utils.Interfaces;

public interface IApiService
{
    #region Properties
    string ApiKey { get; }
    string ApiHost { get; }
    string ApiClientId { get; }
    #endregion
}
