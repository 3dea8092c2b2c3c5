/*
 * Contract for obtaining an HttpMessageHandler, through Get or GetOrCreate.
 */
namespace RalbeFen.Utils.Interfaces;

public interface IHttpMessageHandlerProvider
{
    HttpMessageHandler GetOrCreate();
    HttpMessageHandler Get();
}
