/*
 * Turns a vas item and its parameter definitions into detail rows: dates, a settings section of
 * editable parameters, and at most one action button. Every parameter editor is wired to
 * ResultOnUpdateControls, so any edit publishes a VasChangeMessage through the messenger. Dates
 * first come from the virtual ExtractActivationDate and ExtractExpirationDate hooks, which the fix
 * creator overrides. They are then replaced by matching entries in the item's parameters. The
 * button choice depends on the item's permission scopes, the active user's login type, and a
 * remote-config list of services that get no change button.
 */
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Vases.Utils;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Services.Vases.Parameters
{
    public class VasesNormalParameterCreator : BaseVasesParameterCreator, IVasesNormalParameterCreator
    {
        /// <summary>
        /// Service IDs in this list get a second button after the settings rows, and their
        /// non-mandatory text parameters start hidden.
        /// </summary>
        private static readonly List<string> VasesWithSecondButton = new List<string>() { "6534" };

        private const string START_DATE_PARAMS_ID = "500004620";
        private const string END_DATE_PARAMS_NAME = "DataKoncaUmowy";
        private readonly IMvxMessenger _messenger;
        private readonly IUserRepository _userSource;
        private readonly IQuickLoginFactory _quickLoginFactory;
        private readonly IAppRemoteConfigService _appRemoteConfigService;

        public VasesNormalParameterCreator(IMvxMessenger messenger, IUserRepository userSource
            , IQuickLoginFactory quickLoginFactory, IAppRemoteConfigService appRemoteConfigService, IVasesPriceService vasesPriceService) : base(vasesPriceService)
        {
            _messenger = messenger;
            _userSource = userSource;
            _quickLoginFactory = quickLoginFactory;
            _appRemoteConfigService = appRemoteConfigService;
        }

        public override void AddDates(VasItem item, AccountVas activeParameter, ICollection<IVasDetailsItem> result)
        {
            DateTime? activationDate = ExtractActivationDate(item, activeParameter);
            var activationDateName = ExtractActivationDateText(activeParameter);
            var expirationDateName = ExtractExpirationDateText(activeParameter);
            DateTime? expirationDate = ExtractExpirationDate(item, activeParameter);

            // Once parameters exist, the expiration date is taken only from the named parameter.
            // If that parameter is missing or does not parse, the date becomes null and shows as
            // unlimited, even if the hook returned a date.
            if (item.Parameters != null && item.Parameters.Any())
            {
                activationDate = ReplaceDateWithParamDate(item.Parameters, activationDate, START_DATE_PARAMS_ID);

                expirationDate = GetDateFromParams(item.Parameters, END_DATE_PARAMS_NAME);
            }

            // Without an activation date, neither row is added, so the expiration row never
            // appears on its own.
            if (activationDate == null)
            {
                return;
            }

            result.Add(new VasDetailsInfoItem(activationDateName, string.Format(Wording.DATE_FORMAT, activationDate)));
            result.Add(new VasDetailsInfoItem(expirationDateName,
                expirationDate == null 
                    ? Wording.PAGE_VAS_INFO_UNLIMITED 
                    : string.Format(Wording.DATE_FORMAT, expirationDate)));
        }

        public override IEnumerable<IVasDetailsItem> AddParameters(VasCategoryType vasCategoryType, string vasId, StatusType status, IList<VasParameter> operations, AccountVas activeParameter = null, string campaignActivationOperationName = "", bool doNotAddTextItem = true)
        {
            if (operations == null || !operations.Any())
            {
                return new List<IVasDetailsItem>();
            }

            // Counted before sorting; with a single parameter, each editor is told it is the only
            // one.
            var isOnlyOne = operations.Count == 1;

            var result = new List<IVasDetailsItem>();

            // Sorting by OrderNo fixes display order regardless of the order the server sent.
            operations = operations.OrderBy(x => x.OrderNo).ToList();

            foreach (var parameter in operations)
            {
                // The account's current value is matched by parameter Id; when there is no match,
                // the editor gets null and relies on its default.
                var active = activeParameter?.Parameters?.FirstOrDefault(x => x.Id == parameter.Id);

                switch (parameter.DataType)
                {
                    case VasParameterDataType.Text:
                    case VasParameterDataType.Number:
                        result.Add(CreateTextEditParam(vasId, parameter, isOnlyOne, active));
                        break;
                    case VasParameterDataType.Dictionary:
                        result.Add(CreateRadioButtonsParam(parameter, status, isOnlyOne, active?.Value));
                        break;
                    default:
                        // Unsupported data types produce no row, only a debug log entry.
                        Log.Debug(this, $"{parameter.DataType}");
                        break;
                }
            }

            if (VasItemNeedSecondButton(vasId))
            {
                result.Add(AddSecondButton());
            }

            if (result.Any())
            {
                // The settings header is inserted only when at least one row exists, so an
                // all-unsupported list returns empty rather than a lone header.
                result.Insert(0, new VasDetailsTextItem(Wording.PAGE_VAS_DETAILS_SETTINGS));
            }

            return result;
        }

        public override void AddButtons(VasItem item, CoreProductType type, IList<VasParameter> parameters, List<IVasDetailsItem> result, bool isGift = false)
        {
            if (!CanCreateButton(item, type))
            {
                return;
            }

            // Fix items have no Service, so the permission falls back to FixService; an item with
            // neither would fail here.
            var permission = item.Service?.Permission ?? item.FixService.Permission;

            var canUserDeactivate = VasesPermissionUtils.UserHasPermission(permission.ActiveScopes.Deactivations, _userSource.ActiveUser.LoginType);
            var canUserActivate = VasesPermissionUtils.UserHasPermission(permission.ActiveScopes.Activations, _userSource.ActiveUser.LoginType);

            bool CanDeactivate() => permission.CanDeactivation && canUserDeactivate;

            bool CanActivate() => permission.CanActivation && canUserActivate;

            VasDetailsButtonItem AddLoginButtonForQuickLogin()
            {
                var buttonItem = new VasDetailsButtonItem(_quickLoginFactory.GetSuitableFullLoginItem<string>(
                    Wording.PAGE_QUICK_DASHBOARD_LOG_IN_BUTTON_TEXT,
                    Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT))
                {
                    IsQuickLogin = true
                };

                return buttonItem;
            }
            // Deactivate is offered for active items and activate for deactivated ones, each only
            // if both the service flag and the user's login type allow it. Otherwise, AUTO-login
            // users get a full-login button, and anyone else gets null, which AddIfNotNull skips.
            var buttonItem =
                (item.Status == StatusType.Active && CanDeactivate())
                    ? new VasDetailsButtonItem(Wording.PAGE_VAS_BUTTON_DEACTIVE)
                    : (item.Status == StatusType.Deactive && CanActivate())
                        ? new VasDetailsButtonItem(isGift ? Wording.PAGE_DISCOVER_GIFT_OFFER_DETAILS_GIFT_ACTIVATE_BUTTON_TEXT : Wording.PAGE_VAS_BUTTON_ACTIVE)
                        : _userSource.ActiveUser.LoginType == LoginType.AUTO
                            ? AddLoginButtonForQuickLogin()
                            : null;

            result.AddIfNotNull(buttonItem);
        }

        private IVasDetailsItem CreateTextEditParam(string vasId, VasParameter parameter, bool isOnlyOne = false, ServiceParameter active = null)
        {
            var defaultValue = parameter.ExtractDefaultValue();

            var item = new VasDetailsParamTextEditItem(parameter, defaultValue?.Value, active?.Value, false, isOnlyOne);

            // Every editor publishes the same change message; the handler ignores which item
            // changed.
            item.UpdateControls += ResultOnUpdateControls;

            if (VasItemNeedSecondButton(vasId) && !item.IsMandatory)
            {
                item.IsHide = true;
            }

            return item;
        }

        private IVasDetailsItem CreateRadioButtonsParam(VasParameter parameter, StatusType status, bool isOnlyOne, string activeValue = null, VasParameter additionalParameter = null)
        {
            var defaultValue = parameter.ExtractDefaultValue();

            // Each allowed value becomes one radio item that knows the default and the active
            // value; a null IsMandatory counts as not mandatory.
            var items = parameter.AllowedValues.Select(value => new VasParamRadioButtonItem(value.Value, value.Description, defaultValue?.Value, activeValue, parameter.IsMandatory.GetValueOrDefault())).ToList();

            var item = new VasDetailsParamRadioButtonsItem(parameter, items, additionalParameter, status, isOnlyOne: isOnlyOne);

            item.UpdateControls += ResultOnUpdateControls;

            return item;
        }

        private static bool VasItemNeedSecondButton(string serviceId)
        {
            return VasesWithSecondButton.Contains(serviceId);
        }

        private static IVasDetailsItem AddSecondButton()
        {
            return new VasDetailsSecondButtonItem(Wording.PAGE_VASES_OPERATION_PLUS_PARAM_BUTTON);
        }

        private void ResultOnUpdateControls(object sender, VasChangeArgs e)
        {
            // Publishes with this creator as sender; the event arguments are not forwarded.
            _messenger.Publish(new VasChangeMessage(this));
        }

        private bool CanCreateButton(VasItem item, CoreProductType type)
        {
            // No button for technical items, for services listed in remote config, or for active
            // video items. Items without a Service skip the remote-config check.
            return !item.IsTechnical && (item.Service == null || !_appRemoteConfigService.VasesWithoutChangeButton().Contains(item.Service.ServiceId)) && (!item.IsActive || type != CoreProductType.Video);
        }

        private static DateTime? ReplaceDateWithParamDate(IEnumerable<VasParameter> parameters, DateTime? mainDate, string id)
        {
            // Matched by Id; when the parameter is absent or its value does not parse, the
            // original date is kept.
            if (DateTime.TryParse(parameters.FirstOrDefault(parameter => parameter.Id == id)?.Value, out var startDateTemp))
            {
                mainDate = startDateTemp;
            }

            return mainDate;
        }

        private static DateTime? GetDateFromParams(IEnumerable<VasParameter> parameters, string paramName)
        {
            DateTime? end = default;
            // Matched by Name, unlike the Id lookup above; when the parameter is absent or
            // unparsable, the result is null rather than a fallback.
            if (DateTime.TryParse(parameters.FirstOrDefault(parameter => parameter.Name == paramName)?.Value, out var endDateTemp))
            {
                end = endDateTemp;
            }

            return end;
        }
    }
}
