/*
 * Gets an authorization code for a process type and checks whether the web view can load. It
 * builds chat config arguments with that code and verifies an id token.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Contacts.Chat
{
    public interface IChatService
    {
        /// <summary>
        /// Product, number, diagnostics and channel are optional, and the string parameters default
        /// to empty.
        /// </summary>
        string GetArgumentsForCloserChatConfig(string authorizationCode, ContactProcessType contactProcessType, Product product = null, string number = "", Dictionary<string, string> diagnosticParameters = null, string chatChannel = "");
        bool CanLoadWebView(string authorizationCode, ContactProcessType contactProcessType);
        Task<string> GetAuthorizationCode(ContactProcessType contactProcessType, BaseViewModel actualViewModel);
        Task<bool> VerifyIdToken(string idToken, BaseViewModel chatViewModel);
    }
}
