/*
 * Defines the chat operations the chat view models call: building widget and Closer argument JSON,
 * downloading files the widget offers, getting authorization codes, verifying ID tokens, choosing
 * the chat variant and refreshing customer data.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Contacts
{
    public interface IChatService
    {
        string GetArgumentsForChatConfig(Product product);
        string GetArgumentsForCloserChatConfig(Product product, string authorizationCode, string number = "", string chatChannel = "");
        string GetArgumentsForChatConfigForNotLoggedUser();
        Task DownloadFile(string jsonConfig, string analyticsViewName);
        Task<string> GetAuthorizationCode(BaseViewModel actualViewModel);
        Task<bool> VerifyIdToken(string idToken, BaseViewModel chatViewModel);
        bool IsCloserChat();
        bool IsSme();

        Task RefreshCustomerData(BaseViewModel actualViewModel);
    }
}
