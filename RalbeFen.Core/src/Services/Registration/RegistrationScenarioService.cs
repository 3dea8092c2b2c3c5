/*
 * Works out which registration scenario applies to a product, reports it to analytics and routes
 * the user to the matching flow. CalculateScenario and RecalculateScenario call the registration
 * source and turn the response into a RegistrationInfo through CreateRegistrationInfo. They also
 * translate recognised API errors into domain exceptions and otherwise rethrow the original error.
 * A chat fallback replaces the result when there is no active product, or when MyId is returned
 * while remote configuration disables it. NavigateForScenariosWithoutAuth then hands a MyId
 * scenario to the MyId verification service and every other scenario to the consultant service.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Registration;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Registration;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Registration
{
    public class RegistrationScenarioService : IRegistrationScenarioService
    {
        /// <summary>
        /// HandleApiResponseExceptionForCalculateScenario matches these descriptions with Contains
        /// against the error description and the codes below with exact equality.
        /// </summary>
        private const string RESOURCE_WAS_REGISTERED_DESCRIPTION = "Customer has been registered";

        private const string OPERATOR_OR_CONTRACTS_ARE_INACTIVE_DESCRIPTION =
            "Operator or contracts are inactive";

        private const string UNSUPPORTED_SEGMENT_B2B_DESCRPTION = "Unsupported segment B2B";
        private const string NOT_FOUND_DESCRIPTION = "Not found";
        private const string RESOURCE_WAS_REGISTERED_CODE = "69";

        /// <summary>
        /// Two different errors share code 62; the description decides between the B2B exception
        /// and the inactive-operator exception.
        /// </summary>
        private const string
            UNSUPPORTED_SEGMENT_B2B_OPERATOR_OR_CONTRACTS_ARE_INACTIVE_CODE = "62";

        private const string NOT_FOUND_CODE = "60";

        private readonly IRegistrationSource _registrationSource;
        private readonly IUserService _userService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IRegistrationConsultantService _registrationConsultantService;
        private readonly IRegistrationMyIdVerificationService _registrationMyIdVerificationService;

        public RegistrationScenarioService(IRegistrationSource registrationSource, IUserService userService,
            IAnalyticsService analyticsService, IAppRemoteConfigService appRemoteConfigService,
            IRegistrationConsultantService registrationConsultantService,
            IRegistrationMyIdVerificationService registrationMyIdVerificationService)
        {
            _registrationSource = registrationSource;
            _userService = userService;
            _analyticsService = analyticsService;
            _appRemoteConfigService = appRemoteConfigService;
            _registrationConsultantService = registrationConsultantService;
            _registrationMyIdVerificationService = registrationMyIdVerificationService;
        }

        /// <summary>
        /// Passes the call through and returns only AccountStatus from the response.
        /// </summary>
        public async Task<AccountStatus> GetAccountStatus(string email, string registrationProcessId,
            BaseViewModel actualViewModel)
        {
            var response = await _registrationSource.CheckAccountStatus(email, registrationProcessId, actualViewModel);
            return response.AccountStatus;
        }

        /// <summary>
        /// Without an active user or product, the source is not called and the chat fallback is
        /// returned.
        /// </summary>
        public async Task<RegistrationInfo> CalculateScenarioForQuickUser(BaseViewModel actualViewModel)
        {
            var productId = _userService.ActiveUser?.ActiveProduct?.ProductId;
            if (productId == null)
            {
                return GetFallbackRegistrationInfo();
            }

            return await CalculateScenario(productId, actualViewModel);
        }


        public async Task<RegistrationInfo> CalculateScenario(string productId, BaseViewModel actualViewModel)
        {
            try
            {
                RegistrationScenarioResponse response =
                    await _registrationSource.CalculateScenario(productId, actualViewModel);
                return CreateRegistrationInfo(response, productId, actualViewModel);
            }
            catch (ApiResponseException ex)
            {
                // A recognised status, code and description throw a domain exception from here.
                // When nothing matches, the method returns and the bare throw rethrows the
                // original ApiResponseException with its stack trace; other exception types are
                // not caught.
                HandleApiResponseExceptionForCalculateScenario(ex);
                throw;
            }
        }

        public async Task<RegistrationInfo> RecalculateScenario(RegistrationInfo registrationInfo,
            BaseViewModel actualViewModel)
        {
            try
            {
                RegistrationScenarioResponse response = await _registrationSource.RecalculateScenario(
                    registrationInfo.RegistrationProcessId, actualViewModel);
                // The new info keeps the number from the previous info, because the recalculation
                // is keyed by the registration process id rather than by a product id.
                return CreateRegistrationInfo(response, registrationInfo.Number, actualViewModel);
            }
            catch (ApiResponseException ex)
            {
                HandleApiResponseExceptionForCalculateScenario(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the chosen task without awaiting it. Every scenario type other than MyId,
        /// including Chat, Voice and Registration, goes to the consultant alert.
        /// </summary>
        public Task NavigateForScenariosWithoutAuth(RegistrationInfo registrationInfo, BaseViewModel actualViewModel)
        {
            Task navigateTask;
            if (registrationInfo.ScenarioType == ScenarioType.MyId)
            {
                navigateTask =
                    _registrationMyIdVerificationService
                        .AskForConfirmationAndVerifyUsingMyIdRegistrationMethod(registrationInfo);
            }
            else
            {
                navigateTask =
                    _registrationConsultantService.NavigateToRegistrationConsultant(actualViewModel,
                        registrationInfo);
            }

            return navigateTask;
        }

        /// <summary>
        /// Used both when no product id is known and when a MyId scenario arrives while MyId is
        /// disabled; no analytics event is sent in either case.
        /// </summary>
        private RegistrationInfo GetFallbackRegistrationInfo()
        {
            // The fallback is always chat with an unknown status and zero steps. The last flag
            // is true only when an active product id exists.
            return new RegistrationInfo(ScenarioType.Chat,
                AccountStatus.Unknown, 0, "", "", "", "", "",
                "", _userService.ActiveUser?.ActiveProduct?.ProductId != null);
        }

        /// <summary>
        /// doesQuickUserExist is always reported as True. GetScenarioParameter runs while the
        /// dictionary is built, so an unmapped type throws before any event is tracked.
        /// </summary>
        private void SendAnalytics(BaseViewModel baseViewModel, RegistrationInfo registrationInfo)
        {
            _analyticsService.TrackEvent(
                "calculateRegistrationScenario", baseViewModel.AnalyticsViewName,
                new Dictionary<string, string>
                {
                    {"registrationScenarioType", GetScenarioParameter(registrationInfo.ScenarioType)},
                    {"registrationAccountStatus", registrationInfo.AccountStatus.ToString()},
                    {"hasInvoiceEmail", registrationInfo.DoesInvoiceEmailExist.ToString()},
                    {"doesQuickUserExist", true.ToString()},
                });
        }

        private RegistrationInfo CreateRegistrationInfo(RegistrationScenarioResponse response,
            string number, BaseViewModel actualViewModel)
        {
            // A disabled MyId turns a MyId response into the chat fallback and discards its
            // process id, redirect URL and chat channel.
            if (!_appRemoteConfigService.IsMyIdRegistrationEnabled() &&
                response.ScenarioType == ScenarioType.MyId)
            {
                return GetFallbackRegistrationInfo();
            }

            var registrationInfo = new RegistrationInfo(response.ScenarioType,
                response.AccountStatus, response.TotalSteps, response.InvoiceEmail,
                response.RegistrationProcessId, response.RedirectUrl, response.ChatChannel,
                number, "", _userService.ActiveUser?.ActiveProduct?.ProductId != null);

            // Analytics are sent only for infos built from a real response, after the info is
            // constructed.
            SendAnalytics(actualViewModel, registrationInfo);
            return registrationInfo;
        }

        private static void HandleApiResponseExceptionForCalculateScenario(ApiResponseException ex)
        {
            // Cases are tried in order, so a 406 with code 62 whose description contains both
            // texts becomes LargeB2BUserException. Contains compares case-sensitively, so a
            // description that differs only in case matches nothing and the caller rethrows the
            // original exception.
            switch (ex.Error)
            {
                case HttpStatusCode.Conflict:
                    // A 409 needs both code 69 and the registered description; otherwise break
                    // leaves the method and the caller rethrows.
                    if (ex.FullError.Code == RESOURCE_WAS_REGISTERED_CODE &&
                        ex.FullError.Description.Contains(RESOURCE_WAS_REGISTERED_DESCRIPTION))
                        throw new AccountAlreadyRegisteredException(ex.ErrorDescription, ex);
                    break;

                case HttpStatusCode.NotAcceptable when
                    ex.FullError.Code == UNSUPPORTED_SEGMENT_B2B_OPERATOR_OR_CONTRACTS_ARE_INACTIVE_CODE &&
                    ex.FullError.Description.Contains(UNSUPPORTED_SEGMENT_B2B_DESCRPTION):
                    throw new LargeB2BUserException(ex.ErrorDescription, ex);

                // A 404 with code 60 and the not-found text, and a 406 with code 62 and the
                // inactive text, share one label and both become NonCyrovikNumberException.
                case HttpStatusCode.NotFound when ex.FullError.Code == NOT_FOUND_CODE &&
                                                  ex.FullError.Description.Contains(NOT_FOUND_DESCRIPTION):
                case HttpStatusCode.NotAcceptable when
                    ex.FullError.Code == UNSUPPORTED_SEGMENT_B2B_OPERATOR_OR_CONTRACTS_ARE_INACTIVE_CODE &&
                    ex.FullError.Description.Contains(OPERATOR_OR_CONTRACTS_ARE_INACTIVE_DESCRIPTION):
                    throw new NonCyrovikNumberException(ex.ErrorDescription, ex);
            }
        }

        private static string GetScenarioParameter(ScenarioType scenarioType)
        {
            // EasyNumberChange is reported under the same name as Chat. Any other enum value
            // throws ArgumentOutOfRangeException, which leaves CalculateScenario unchanged because
            // only ApiResponseException is caught there.
            return scenarioType switch
            {
                ScenarioType.Voice => "voiceScenario",
                ScenarioType.Chat => "chatScenario",
                ScenarioType.MyId => "myIdScenario",
                ScenarioType.EasyNumberChange => "chatScenario",
                ScenarioType.Registration => "registrationScenario",
                _ => throw new ArgumentOutOfRangeException(nameof(scenarioType), scenarioType, null)
            };
        }
    }
}
