/*
 * Gathers ghost entries from promotions, filters them by ghost type and target business id, and
 * turns them into ghosts, configs, button texts or retention-period maps for view models. Every
 * public lookup goes through GetGhostFromPromotion, which calls TryGetCustomPromotionGhostsOrNull.
 * That method fetches ghost promotions and returns an empty list if the first unpaid document is
 * more than 14 days past due. Otherwise it attaches document content, expands each ghost against
 * the user's products through the processor, and trims the texts. Failures there are logged,
 * tracked and turned into null, which callers treat as no ghosts. This class keeps no cache of its
 * own, so each public call goes back to the injected services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Telvilin;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Processors;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class GhostService : IGhostService
    {
        private readonly IPromotionService _promotionService;
        private readonly IDefaultGhostActionDescriptorProvider _ghostActionDescriptorProvider;
        private readonly IAnalyticsService _analyticsService;
        private readonly IDocumentService _documentService;
        /// <summary>
        /// Its result is appended as a range, so one promotion ghost can become any number of
        /// entries in the final list.
        /// </summary>
        private readonly IGhostProcessor _ghostProcessor;
        private readonly IProductsService _productsService;
        private readonly IInvoicesService _invoicesService;
        private readonly IUserService _userService;

        public GhostService(
            IPromotionService promotionService,
            IDefaultGhostActionDescriptorProvider ghostActionDescriptorProvider,
            IAnalyticsService analyticsService,
            IDocumentService documentService,
            IGhostProcessor ghostProcessor,
            IProductsService productsService,
            IInvoicesService invoicesService,
            IUserService userService)
        {
            _ghostActionDescriptorProvider = ghostActionDescriptorProvider;
            _analyticsService = analyticsService;
            _documentService = documentService;
            _ghostProcessor = ghostProcessor;
            _productsService = productsService;
            _invoicesService = invoicesService;
            _promotionService = promotionService;
            _userService = userService;
        }

        /// <summary>
        /// Matches on both the ghost type and the exact text of the ghost's Uuid, so uuidGhost must
        /// be in the same format that Uuid.ToString produces. Any exception is logged and tracked,
        /// and the method then returns null.
        /// </summary>
        public async Task<Ghost> TryGetGhostByUuid(BaseViewModel viewModel, string uuidGhost, GhostType type)
        {
            try
            {
                Ghost ghost = (await GetGhostFromPromotion(viewModel)).FirstOrDefault(g => g.Config?.GhostConfig?.GhostType == type && g.Uuid.ToString() == uuidGhost);
                return ghost?.Config?.GhostConfig != null ? ghost : null;
            }
            catch (Exception ex)
            {
                Log.Exception(this, ex, "TryGetGhostByUuid");
                _analyticsService.TrackException(ex, viewModel?.AnalyticsViewName);
            }
            return null;
        }

        /// <summary>
        /// Resolves the business id from the active account. Any exception becomes an empty list
        /// rather than null, so callers can enumerate the result directly.
        /// </summary>
        public async Task<IList<Ghost>> GetRemoteGhostsByTypeOrEmpty(GhostType type, BaseViewModel viewModel)
        {
            try
            {
                return await GetRemoteGhosts(type, viewModel, GetBusinessId());
            }
            catch (Exception ex)
            {
                Log.Exception(this, ex, "GetRemoteGhostsByTypeOrEmpty");
                _analyticsService.TrackException(ex, viewModel.AnalyticsViewName);
            }
            return new List<Ghost>();
        }

        /// <summary>
        /// Prefers a remote ghost. If there is none, it wraps the provider's default descriptor for
        /// the type in a new Ghost whose only assigned property is Config.
        /// </summary>
        public async Task<Ghost> GetGhost(GhostType type, BaseViewModel viewModel, string businessId)
        {
            Ghost ghost = await TryGetRemoteGhostOrNull(type, viewModel, businessId);
            if (ghost != null)
            {
                return ghost;
            }
            var defaultActionDescriptor = await _ghostActionDescriptorProvider.GetDefaultActionDescriptorForUserType(type);
            return new Ghost { Config = defaultActionDescriptor };
        }

        public async Task<GhostConfig> TryGetGhostConfigOrEmpty(GhostType type, BaseViewModel viewModel, string businessId)
        {
            var ghost = await TryGetRemoteGhostOrNull(type, viewModel, businessId);
            // The cast plus the null fallback yields a fresh GhostConfig when there is no remote
            // ghost, no config, or a config of another type.
            return ghost?.Config?.GhostConfig as GhostConfig ?? new GhostConfig();
        }

        /// <summary>
        /// Lookup failures are tracked but not rethrown, so the text falls back to the default
        /// wording for whatever type was resolved.
        /// </summary>
        public async Task<string> TryCreateRetentionButtonText(Product product, BaseViewModel viewModel)
        {
            GhostTexts ghostTexts = null;
            GhostType ghostType = GhostType.PostpaidProduct;

            try
            {
                ghostType = product.GetCorrectRetentionGhostType();
                Ghost ghost = await TryGetRemoteGhostOrNull(ghostType, viewModel, product.BusinessId);
                ghostTexts = ghost?.Config?.GhostConfig?.GhostTexts;
            }
            catch (Exception ex)
            {
                Log.Exception(this, ex, "TryCreateRetentionButtonText");
                _analyticsService.TrackException(ex, viewModel.AnalyticsViewName);
            }

            return SelectRetentionButtonText(ghostType, ghostTexts);
        }

        /// <summary>
        /// A non-empty remote title always wins. Otherwise the wording depends on the type and on
        /// whether the user is an individual. For example, RetentionFix gives
        /// PAGE_NUMBER_DETAIL_EXTEND_TITLE for an individual and the shared B2B title otherwise.
        /// Types outside the four retention arms throw ArgumentException.
        /// </summary>
        private string SelectRetentionButtonText(GhostType ghostType, GhostTexts ghostTexts)
        {
            if (!string.IsNullOrEmpty(ghostTexts?.Title))
            {
                return ghostTexts.Title;
            }
            return ghostType switch
            {
                GhostType.Retention => _userService.IsUserIndividual
                    ? Wording.GHOST_DEFAULT_TITLE_RETENTION_B2C
                    : Wording.GHOST_DEFAULT_TITLE_RETENTION_ALL_B2B,
                GhostType.RetentionFix => _userService.IsUserIndividual
                    ? Wording.PAGE_NUMBER_DETAIL_EXTEND_TITLE
                    : Wording.GHOST_DEFAULT_TITLE_RETENTION_ALL_B2B,
                GhostType.RetentionLove => _userService.IsUserIndividual
                    ? Wording.GHOST_DEFAULT_TITLE_RETENTION_LOVE_B2C
                    : Wording.GHOST_DEFAULT_TITLE_RETENTION_ALL_B2B,
                GhostType.RetentionLoveFix => _userService.IsUserIndividual
                    ? Wording.PAGE_NUMBER_DETAIL_EXTEND_TITLE
                    : Wording.GHOST_DEFAULT_TITLE_RETENTION_ALL_B2B,
                _ => throw new ArgumentException($"There is no default wording for {ghostType} GhostType in Retention button")
            };
        }

        /// <summary>
        /// Outside the production server scenario, no custom periods are applied and the map is
        /// empty.
        /// </summary>
        public async Task<Dictionary<GhostType, int>> TryGetCustomRetentionPeriodForGhostTypesOrEmpty(BaseViewModel viewModel)
        {
            if (AppSettings.ApiServerScenario != ApiServerScenario.Production)
            {
                return new Dictionary<GhostType, int>();
            }

            // Keeps only retention-type ghosts that have a config with a custom period. DistinctBy
            // keeps the first ghost per type so ToDictionary cannot fail on duplicate keys. For
            // example, two Retention ghosts with periods 30 and 60 give {Retention: 30}. A null
            // ghost list gives an empty map.
            return (await TryGetCustomPromotionGhostsOrNull(viewModel))?
                .Where(ghost => ghost.Config?.GhostConfig != null && ghost.Config.GhostConfig.CustomRetentionPeriod.HasValue &&
                                GhostHelpers.IsRetentionGhostType(ghost.Config.GhostConfig.GhostType))
                .DistinctBy(ghost => ghost.Config.GhostConfig.GhostType)
                .ToDictionary(ghost => ghost.Config.GhostConfig.GhostType, ghost => ghost.Config.GhostConfig.CustomRetentionPeriod.GetValueOrDefault())
                   ?? new Dictionary<GhostType, int>();
        }

        public async Task<IList<Ghost>> GetGhostFromPromotion(BaseViewModel viewModel)
        {
            // Passes null through when the fetch failed. Otherwise it returns a materialized list.
            return (await TryGetCustomPromotionGhostsOrNull(viewModel))?.ToList();
        }

        /// <summary>
        /// Builds the result with business-targeted ghosts first and untargeted ghosts last.
        /// </summary>
        private async Task<IList<Ghost>> GetRemoteGhosts(GhostType type, BaseViewModel viewModel, string businessId)
        {
            var result = new List<Ghost>();

            var ghostList = await GetGhostFromPromotion(viewModel);
            if (ghostList == null)
            {
                return result;
            }

            if (!string.IsNullOrEmpty(businessId))
            {
                result.AddRange(GhostHelpers.GetGhostListWhereBusinessIdIsNotEmpty(ghostList, businessId, type));
            }
            else
            {
                // With no business id, ghosts targeting any product of the active billing account
                // are collected, one product at a time.
                foreach (var product in _userService.ActiveUser.ActiveBillingAccount.Products)
                {
                    result.AddRange(GhostHelpers.GetGhostListWhereBusinessIdIsNotEmpty(ghostList, product.BusinessId, type));
                }
            }

            result.AddRange(GetGhostListWhereBusinessIdIsNullOrEmpty(ghostList, type));

            return result;
        }

        /// <summary>
        /// With a business id, a ghost targeted at it wins and an untargeted ghost is the fallback.
        /// Without one, only untargeted ghosts are considered.
        /// </summary>
        private async Task<Ghost> TryGetRemoteGhostOrNull(GhostType type, BaseViewModel viewModel, string businessId)
        {
            var ghostList = await GetGhostFromPromotion(viewModel);
            if (ghostList == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(businessId))
            {
                return GetGhostListWhereBusinessIdIsNullOrEmpty(ghostList, type).FirstOrDefault();
            }

            return GhostHelpers.GetGhostListWhereBusinessIdIsNotEmpty(ghostList, businessId, type).FirstOrDefault()
                ?? GetGhostListWhereBusinessIdIsNullOrEmpty(ghostList, type).FirstOrDefault();
        }

        private async Task<IEnumerable<Ghost>> TryGetCustomPromotionGhostsOrNull(BaseViewModel viewModel)
        {
            try
            {
                IEnumerable<Ghost> ghostPromotions = await _promotionService.GetPromotionsOfType<Ghost>(true, viewModel);

                // Holds the due date of the first unpaid document, not a day count.
                DateTime? daysUntillDue = (await _invoicesService.GetDocumentsForStatus(PaymentStatus.UNPAID, viewModel)).FirstOrDefault()?.DueDate;
                // Now minus the due date is positive once the date has passed. For example, a due
                // date 20 days ago gives 20 > 14, so an empty list, not null, is returned: no
                // ghosts and no error. A future due date gives a negative value and processing
                // continues.
                if (daysUntillDue != null && (TimeProvider.Current.Now - daysUntillDue.Value).TotalDays > 14)
                {
                    return new List<Ghost>();
                }

                // Content is assigned before processing so the processor sees the filled ghosts.
                List<Ghost> ghosts = (await _documentService.GetAndAssignNbaContent<Ghost>(ghostPromotions)).ToList();
                var ghostList = new List<Ghost>();
                // Products are fetched once and shared by every ghost in the loop.
                List<Product> products = (await _productsService.GetProductsForUser(viewModel)).ToList();
                foreach (Ghost ghost in ghosts)
                {
                    ghostList.AddRange(_ghostProcessor.Process(ghost, products));
                }

                return DeleteExtraWhitespacesFromGhostTexts(ghostList);
            }
            catch (ApiResponseException ex)
            {
                Log.Exception(this, ex, "TryGetCustomPromotionGhostsOrNull");
                _analyticsService.TrackApiException(ex, viewModel?.AnalyticsViewName);
                return null;
            }
            catch (BaseTelvilinException ex)
            {
                Log.Exception(this, ex, "TryGetCustomPromotionGhostsOrNull");
                _analyticsService.TrackTelvilinException(ex, viewModel?.AnalyticsViewName);
                return null;
            }
            catch (Exception ex)
            {
                HandleException(ex, viewModel);
                return null;
            }
        }

        /// <summary>
        /// Trims titles and descriptions in place and returns the same list. It expects every
        /// processed ghost to carry a Config with a GhostConfig.
        /// </summary>
        private static List<Ghost> DeleteExtraWhitespacesFromGhostTexts(List<Ghost> ghostList)
        {
            ghostList.ForEach(ghost =>
            {
                GhostTexts ghostTexts = ghost.Config.GhostConfig.GhostTexts;
                if (ghostTexts == null)
                {
                    return;
                }
                ghostTexts.Title = ghostTexts.Title?.Trim();
                ghostTexts.Description = ghostTexts.Description?.Trim();
            });

            return ghostList;
        }

        private static List<Ghost> GetGhostListWhereBusinessIdIsNullOrEmpty(IEnumerable<Ghost> ghostList, GhostType type)
        {
            // An untargeted ghost is one whose TargetBusinessId is null or empty. The result is
            // materialized so callers can enumerate it repeatedly.
            return ghostList.Where(p => p.Config?.GhostConfig?.GhostType == type && string.IsNullOrEmpty(p.TargetBusinessId)).ToList();
        }

        private void HandleException(Exception exception, BaseViewModel viewModel)
        {
            // An HTTP failure while the device reports no network is recorded as a connectivity
            // error and not logged. Everything else is logged and tracked as an exception.
            if (exception is HttpRequestException && viewModel != null && !viewModel.ConnectionService.GetNetworkState().IsConnected)
            {
                _analyticsService.TrackError("noInternet", "connectivityError", viewModel.AnalyticsViewName);
            }
            else
            {
                Log.Exception(this, exception, "HandleException");
                _analyticsService.TrackException(exception, viewModel?.AnalyticsViewName);
            }
        }

        /// <summary>
        /// Prepaid accounts are identified by MSISDN and others by the active product's business
        /// id. Null is returned when there is no active billing account, which sends
        /// GetRemoteGhosts down its per-product branch.
        /// </summary>
        private string GetBusinessId()
        {
            if (_userService.ActiveUser?.ActiveBillingAccount == null)
            {
                return null;
            }

            return _userService.ActiveUser.ActiveBillingAccount.IsPrepaid
                ? _userService.ActiveUser.ActiveBillingAccount.Msisdn
                : _userService.ActiveUser.ActiveProduct?.BusinessId;
        }
    }
}
