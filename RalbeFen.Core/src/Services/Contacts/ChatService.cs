/*
 * Serves the chat screens: it builds the JSON arguments for the chat widget and for the Closer
 * chat through the injected arguments factory, and gets and checks authorization codes and ID
 * tokens through the chat source. The active user from the user service decides which chat variant
 * applies and whether a code is needed. DownloadFile turns the JSON config sent by the widget into
 * a multipart POST, reads the file name from the response headers and hands the stream to the
 * storage manager. Analytics and logging only come into play when a download fails.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Contact;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Contacts.Factory;
using RalbeFen.Core.Services.Customer;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Contacts;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.HttpClient;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Contacts
{
    /// <summary>
    /// Implements both chat service interfaces. The overloads that take a ContactProcessType are
    /// not part of IChatService.
    /// </summary>
    public class ChatService : IChatService, Chat.IChatService
    {
        private readonly IUserService _userService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IStorageManager _storageManager;
        private readonly IHttpClient _httpClient;
        private readonly IChatSource _chatSource;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly ICustomerService _customerService;
        private readonly IChatArgumentsFactory _chatArgumentsFactory;

        public ChatService(IUserService userService,
                           IAnalyticsService analyticsService,
                           IStorageManager storageManager,
                           IHttpClient httpClient,
                           IChatSource chatSource,
                           IAppRemoteConfigService remoteConfigService,
                           ICustomerService customerService,
                           IChatArgumentsFactory chatArgumentsFactory)
        {
            _userService = userService;
            _analyticsService = analyticsService;
            _storageManager = storageManager;
            _httpClient = httpClient;
            _chatSource = chatSource;
            _remoteConfigService = remoteConfigService;
            _customerService = customerService;
            _chatArgumentsFactory = chatArgumentsFactory;
        }

        public string GetArgumentsForChatConfigForNotLoggedUser()
        {
            return _chatArgumentsFactory.GetArgumentsForChatConfigForNotLoggedUser();
        }

        /// <summary>
        /// Any failure is caught here, tracked with the caller's view name and logged, so the
        /// returned task completes normally and the caller cannot tell a failed download from a
        /// good one. This covers a bad JSON config, a failed request, a missing header and the
        /// InvalidDataException from GetFileName.
        /// </summary>
        public async Task DownloadFile(string jsonConfig, string analyticsViewName)
        {
            try
            {
                var config = _chatArgumentsFactory.GetDownloadFileConfig(jsonConfig);

                var formContent = new MultipartFormDataContent();

                // Each config entry becomes one string form field, named by its key.
                foreach (var item in config.Parameters)
                {
                    formContent.Add(new StringContent(item.Value), item.Key);
                }

                var response = await _httpClient.PostAsync(config.DownloadUrl, formContent);
                var content = await response.Content.ReadAsStreamAsync();
                var fileName = GetFileName(response);

                // The storage manager receives the response stream still unread, together with the
                // cleaned file name.
                await _storageManager.OpenFileStreamAsync(content, fileName);
            }
            catch (Exception ex)
            {
                _analyticsService.TrackException(ex, analyticsViewName);
                Log.Error(this, message: ex.Message, nameof(DownloadFile));
            }
        }

        public Task<string> GetAuthorizationCode(BaseViewModel actualViewModel)
        {
            return _chatSource.GetAuthorizationCode(actualViewModel);
        }

        /// <summary>
        /// Only a signed-in customer gets a code: a chat without a session opens with none.
        /// </summary>
        public Task<string> GetAuthorizationCode(ContactProcessType contactProcessType, BaseViewModel actualViewModel)
        {
            return _userService.ActiveUser == null ? Task.FromResult(string.Empty) : _chatSource.GetAuthorizationCode(actualViewModel);
        }

        /// <summary>
        /// A signed-in customer's chat needs its code; a chat without a session loads without one.
        /// </summary>
        public bool CanLoadWebView(string authorizationCode, ContactProcessType contactProcessType)
        {
            return _userService.ActiveUser == null || !string.IsNullOrEmpty(authorizationCode);
        }

        /// <summary>
        /// Takes authorizationCode before contactProcessType but passes them to the factory in the
        /// opposite order. An omitted number or chat channel becomes an empty string, and omitted
        /// product or diagnostics become null.
        /// </summary>
        public string GetArgumentsForCloserChatConfig(string authorizationCode, ContactProcessType contactProcessType, Product product = null,
            string number = "", Dictionary<string, string> diagnosticParameters = null, string chatChannel = "")
        {
            return _chatArgumentsFactory.GetArgumentsForCloserChatConfig(contactProcessType, authorizationCode, product, number, diagnosticParameters, chatChannel);
        }

        public Task<bool> VerifyIdToken(string idToken, BaseViewModel actualViewModel)
        {
            return _chatSource.VerifyIdToken(idToken, actualViewModel);
        }

        /// <summary>
        /// A password-login user gets Closer if they are SME or Closer is enabled in remote config.
        /// With no user or an auto-login user, only the not-logged Closer flag counts. Any other
        /// case is false, including a password user who fails the first check. For example, an
        /// auto-login user with only the general Closer flag on gets false.
        /// </summary>
        public bool IsCloserChat()
        {
            if (_userService.ActiveUser is { LoginType: LoginType.LOGIN_PASSWORD } &&
                (IsSme() || _remoteConfigService.IsChatCloserEnabled()))
            {
                return true;
            }

            return (_userService.ActiveUser == null || _userService.ActiveUser.LoginType == LoginType.AUTO) &&
                   _remoteConfigService.IsChatCloserEnabledForNotLogged();
        }

        public bool IsSme()
        {
            return _userService.ActiveUser is { IsSme: true };
        }

        public async Task RefreshCustomerData(BaseViewModel actualViewModel)
        {
            // Loads customer and party data only for a non-individual user whose NIP is null or
            // empty. With no user, an individual user or a user with a NIP, nothing is loaded.
            if (_userService.ActiveUser is { IsIndividual: false, NIP: var nip } && string.IsNullOrEmpty(nip))
                await _customerService.LoadCustomerAndUserParty(actualViewModel);
        }

        public string GetArgumentsForChatConfig(Product product)
        {
            return _chatArgumentsFactory.GetArgumentsForChatConfig(product);
        }

        /// <summary>
        /// Overload used through IChatService. It keeps the product-first order and has no process
        /// type or diagnostics.
        /// </summary>
        public string GetArgumentsForCloserChatConfig(Product product, string authorizationCode, string number = "", string chatChannel = "")
        {
            return _chatArgumentsFactory.GetArgumentsForCloserChatConfig(product, authorizationCode, number, chatChannel);
        }

        /// <summary>
        /// Takes the text after the first '=' in the first Content-Disposition value. Backslashes
        /// count as separators, so path parts are dropped, and ".", ".." or blank names throw
        /// InvalidDataException. Surrounding quotes and spaces are removed. For example,
        /// filename="a\b.pdf" gives b.pdf.
        /// </summary>
        private static string GetFileName(HttpResponseMessage response)
        {
            // GetValues throws if the header is absent, and indexing [1] throws if the value has
            // no '='. Limiting the split to two parts keeps any later '=' inside the name.
            var headerFileName = response.Content.Headers.GetValues("Content-Disposition").First().Split(new[] { '=' }, 2)[1];
            var fileName = Path.GetFileName(headerFileName.Replace('\\', '/')).Trim('"', ' ');
            if (string.IsNullOrWhiteSpace(fileName) || fileName.Trim('"', ' ') == "." || fileName.Trim('"', ' ') == "..")
                throw new InvalidDataException("Invalid file name in Content-Disposition header.");

            return fileName;
        }
    }
}
