/*
 * Opens legal documents and builds the licenses page. Each document URL comes from the remote
 * config service, and the file is downloaded through the connection service, which refreshes the
 * token on 401 Unauthorized. The downloaded stream is then handed to the storage manager under a
 * fixed local file name. Both public open methods funnel into the header-taking OpenDocument
 * overload. The licenses HTML is read from an embedded resource, and its colour placeholders are
 * replaced with theme hex values.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Core.Model.Regulations;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Regulations
{
    public class RegulationSource : IRegulationSource
    {
        /// <summary>
        /// Local names under which downloaded documents are handed to the storage manager; only the
        /// app one is private, while the other three are public.
        /// </summary>
        private const string REGULATION_APP_FILE_NAME = "Regulamin_app.pdf";
        public const string REGULATION_ONE_CLICK_NAME = "regulamin-platnosci-automatyczne.pdf";
        public const string REGULATION_RECHARGE_NAME = "regulamin-doladowan-jednorazowych.pdf";
        public const string REGULATION_BLUE_MEDIA_PRIVACY_POLICY_NAME = "polityka-prywatnosci-blue-media.pdf";

        private readonly IConnectionService _cs;
        private readonly IStorageManager _storageManager;
        private readonly IAppRemoteConfigService _appRemoteConfigService;

        public RegulationSource(IStorageManager storageManager, IAppRemoteConfigService appRemoteConfigService, IConnectionService connectionService)
        {
            _cs = connectionService;
            _storageManager = storageManager;
            _appRemoteConfigService = appRemoteConfigService;
        }

        public Task<bool> OpenAppRegulation(BaseViewModel actualViewModel)
        {
            return OpenDocument(_appRemoteConfigService.PolicyUrlForApp(), REGULATION_APP_FILE_NAME, actualViewModel);
        }

        public Task<bool> OpenBlueMediaRegulation(BlueMediaRegulationsType type, BaseViewModel actualViewModel)
        {
            // Both switches must list the same enum values; an unmapped value throws
            // ArgumentOutOfRangeException here, before any network request is made.
            var commandBody = type switch
            {
                BlueMediaRegulationsType.OneClickPayments => _appRemoteConfigService.PolicyUrlForOneClick(),
                BlueMediaRegulationsType.PrivacyPolicy => _appRemoteConfigService.BlueMediaPrivacyPolicyUrl(),
                BlueMediaRegulationsType.Recharge => _appRemoteConfigService.BlueMediaRechargeRegulationsUrl(),
                _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
            };

            var appFileName = type switch
            {
                BlueMediaRegulationsType.OneClickPayments => REGULATION_ONE_CLICK_NAME,
                BlueMediaRegulationsType.PrivacyPolicy => REGULATION_BLUE_MEDIA_PRIVACY_POLICY_NAME,
                BlueMediaRegulationsType.Recharge => REGULATION_RECHARGE_NAME,
                _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
            };

            return OpenDocument(commandBody, appFileName, actualViewModel);
        }

        public async Task<string> LoadLicensesContent()
        {
            try
            {
                var assembly = typeof(RegulationSource).GetTypeInfo().Assembly;
                // GetManifestResourceStream returns null when no resource matches this name; the
                // StreamReader constructor then throws, and the catch below turns that into an
                // empty result.
                using var stream = assembly.GetManifestResourceStream("RalbeFen.Core.Resources.Licenses.html");
                using var reader = new StreamReader(stream);
                var content = await reader.ReadToEndAsync();
                // Each placeholder is replaced together with its surrounding single quotes; the
                // main and content backgrounds receive the same colour.
                return content.Replace("'MO.Color.Text'", HexColors.PrimaryBlackPrimaryWhite())
                    .Replace("'MO.Color.BackgroundMain'", HexColors.PrimaryWhitePrimaryBlack())
                    .Replace("'MO.Color.BackgroundContent'", HexColors.PrimaryWhitePrimaryBlack());
            }
            catch (Exception ex)
            {
                Log.Exception(this, ex, nameof(LoadLicensesContent));
            }

            // Reached only after a logged failure, so callers get an empty string instead of an
            // exception.
            return string.Empty;
        }

        private Task<bool> OpenDocument(string url, string appFileName, BaseViewModel actualViewModel)
        {
            // Convenience overload that sends an empty header dictionary.
            return OpenDocument(url, appFileName, new Dictionary<string, string>(), actualViewModel);
        }

        public async Task<bool> OpenDocument(string url, string appFileName, Dictionary<string, string> additionalHeaders, BaseViewModel actualViewModel)
        {
            await using var stream = await _cs.Request(
                (apiClient, cancellationToken) => apiClient.Download.DownloadRemoteFile(url, additionalHeaders, cancellationToken),
                actualViewModel, shouldRefreshToken: true, statusForRefreshToken: HttpStatusCode.Unauthorized);

            // When the request yields no stream, false is returned and storage is never called.
            if (stream == null) return false;

            // The await using keeps the stream open until the storage manager finishes, and
            // disposes it only when this method completes.
            return await _storageManager.OpenFileStreamAsync(stream, appFileName);
        }
    }
}
