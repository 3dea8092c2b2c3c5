/*
 * Builds the JSON argument string that configures the chat widget. Every variant starts from
 * CreateArguments, which sets fixed keys and then adds login type, customer type and
 * identification number from the active user when one exists. The closer chat variant then adds
 * its own keys and any diagnostic values before serialization. GetDownloadFileConfig works the
 * other way, turning widget JSON back into an object.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.Contacts.Factory
{
    /// <summary>
    /// Builds the JSON arguments of the chat widgets with the same keys as the click2call web view;
    /// the closer chat also gets the authorization code, the number and the channel.
    /// </summary>
    public class ChatArgumentsFactory : IChatArgumentsFactory
    {
        private const string VALUE_VIEW_TYPE_CHAT = "chat";

        private const string VALUE_LOGIN_TYPE_FULL = "full";
        private const string VALUE_LOGIN_TYPE_QUICK = "quick";
        private const string VALUE_LOGIN_TYPE_NONE = "none";

        private const string KEY_CUSTOMER_TYPE = "customerType";
        private const string KEY_VIEW_TYPE = "view_type";
        private const string KEY_MOJ_CYROVIK = "mojorange";
        private const string KEY_CONTACT_PROCESS_TYPE = "contactProcessType";
        private const string KEY_LOGIN_TYPE = "login_type";
        private const string KEY_USER_IDENTIFICATION_NUMBER = "userIdentificationNumber";
        private const string KEY_AUTHORIZATION_CODE = "authorizationCode";
        private const string KEY_NUMBER = "number";
        private const string KEY_CHAT_CHANNEL = "chatChannel";

        private readonly IUserService _userService;

        public ChatArgumentsFactory(IUserService userService)
        {
            _userService = userService;
        }

        /// <summary>
        /// The three keys below are always written, empty by default. A null authorization code is
        /// left out of the JSON by Serialize.
        /// </summary>
        public string GetArgumentsForCloserChatConfig(ContactProcessType contactProcessType, string authorizationCode, Product product = null,
            string number = "", Dictionary<string, string> diagnosticParameters = null, string chatChannel = "")
        {
            var args = CreateArguments(contactProcessType, product);
            args[KEY_AUTHORIZATION_CODE] = authorizationCode;
            args[KEY_NUMBER] = number;
            args[KEY_CHAT_CHANNEL] = chatChannel;

            // Diagnostic values are sent as they are and may replace a key set above.
            if (diagnosticParameters != null)
                foreach (var parameter in diagnosticParameters)
                    args[parameter.Key] = parameter.Value;

            return Serialize(args);
        }

        public string GetArgumentsForCloserChatConfig(Product product, string authorizationCode, string number = "", string chatChannel = "")
        {
            // This overload always uses the Support process and no diagnostic values.
            return GetArgumentsForCloserChatConfig(ContactProcessType.Support, authorizationCode, product, number, null, chatChannel);
        }

        public string GetArgumentsForChatConfig(Product product)
        {
            // The payload holds only the base arguments, with no authorization code, number or
            // channel.
            return Serialize(CreateArguments(ContactProcessType.Support, product));
        }

        public string GetArgumentsForChatConfigForNotLoggedUser()
        {
            var args = CreateArguments(ContactProcessType.Support, null);
            // CreateArguments already sets "none" when there is no user. When a user is logged in,
            // this only replaces login_type, and the customer type and identification number stay
            // in the payload.
            args[KEY_LOGIN_TYPE] = VALUE_LOGIN_TYPE_NONE;
            return Serialize(args);
        }

        /// <summary>
        /// The widget payload names the download address and the form fields to post to it.
        /// </summary>
        public ChatDownloadFileConfig GetDownloadFileConfig(string jsonConfig)
        {
            return JsonConvert.DeserializeObject<ChatDownloadFileConfig>(jsonConfig);
        }

        /// <summary>
        /// Example: a logged-in LOGIN_PASSWORD individual with product P gives view_type "chat",
        /// the contact web view id, contactProcessType, login_type "full", customerType INDIVIDUAL
        /// and userIdentificationNumber set to P's business id.
        /// </summary>
        private Dictionary<string, string> CreateArguments(ContactProcessType contactProcessType, Product product)
        {
            var args = new Dictionary<string, string>
            {
                [KEY_VIEW_TYPE] = VALUE_VIEW_TYPE_CHAT,
                [KEY_MOJ_CYROVIK] = GlobalSettings.ContactWebViewId,
                [KEY_CONTACT_PROCESS_TYPE] = contactProcessType.ToString()
            };

            var user = _userService.ActiveUser;
            if (user == null)
            {
                // Without an active user, the customer type and identification number are never
                // added.
                args[KEY_LOGIN_TYPE] = VALUE_LOGIN_TYPE_NONE;
                return args;
            }

            // Only LOGIN_PASSWORD maps to "full". Every other login type maps to "quick".
            args[KEY_LOGIN_TYPE] = user.LoginType == LoginType.LOGIN_PASSWORD ? VALUE_LOGIN_TYPE_FULL : VALUE_LOGIN_TYPE_QUICK;
            args[KEY_CUSTOMER_TYPE] = user.IsIndividual ? LegalFormType.INDIVIDUAL.ToString() : LegalFormType.ORGANIZATION.ToString();

            // An explicit product wins over the active product. When both are null, the
            // identification number is left out.
            var chatProduct = product ?? user.ActiveProduct;
            if (chatProduct != null)
                args[KEY_USER_IDENTIFICATION_NUMBER] = chatProduct.BusinessId;

            return args;
        }

        /// <summary>
        /// Null values are left out of the JSON.
        /// </summary>
        private static string Serialize(Dictionary<string, string> args)
        {
            // Formatting.None gives one compact line of JSON.
            return JsonConvert.SerializeObject(args, Formatting.None,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
