/*
 * Loads consent settings and consent info, and sends changes for single consents and phone
 * consents. It also reports partner consent analytics and picks one consent for a deeplink.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Consents
{
    public interface IConsentsService
    {
        /// <summary>
        /// Defaults to NoCache and to all consents, while GetConsentInfo defaults to
        /// NewIfNotCached.
        /// </summary>
        Task<IList<ISettingsItem>> GetConsentsData(BaseViewModel viewModel, bool onlyMarketingConsents = false, DataStrategy dataStrategy = DataStrategy.NoCache);
        Task SendConsents(ConsentItem item, BaseViewModel viewModel);
        Task SendConsents(PhonesConsentItem consentItem, BaseViewModel viewModel);
        Task<ConsentInfo> GetConsentInfo(BaseViewModel viewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);
        Task SendAnalyticsAboutCyrovikAndPartnerConsents(BaseViewModel viewModel);
        /// <summary>
        /// Takes a list of the type GetConsentsData returns, so one loaded list can serve both
        /// calls.
        /// </summary>
        ISettingsItem GetConsentForDeeplink(IList<ISettingsItem> listConsents, string analyticsViewName);
    }
}
