/*
 * Builds chat configuration argument strings for a product, for the closer chat with optional
 * diagnostics, and for users who are not logged in. It also parses a JSON string into download
 * file settings.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Contact;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Contacts.Factory
{
    public interface IChatArgumentsFactory
    {
        /// <summary>
        /// The process type comes first in this overload, which keeps it separate from the
        /// product-first overload below.
        /// </summary>
        string GetArgumentsForCloserChatConfig(
            ContactProcessType contactProcessType,
            string authorizationCode,
            Product product = null,
            string number = "",
            Dictionary<string, string> diagnosticParameters = null,
            string chatChannel = "");

        /// <summary>
        /// The form the chat service passes on: no process type or diagnostic data.
        /// </summary>
        string GetArgumentsForCloserChatConfig(Product product, string authorizationCode, string number = "", string chatChannel = "");

        string GetArgumentsForChatConfig(Product product);

        string GetArgumentsForChatConfigForNotLoggedUser();

        ChatDownloadFileConfig GetDownloadFileConfig(string jsonConfig);
    }
}
