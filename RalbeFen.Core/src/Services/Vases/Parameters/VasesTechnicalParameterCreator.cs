/*
 * Turns lists of VasParameter into detail items for a service page. AddDates appends date rows,
 * AddParameters maps editable parameter types to items, and AddButtons maps the button types.
 * Group parameters are handled by AddParameters calling itself through CreateGroupParam. For the
 * Promotions category, both AddParameters and AddButtons first cut the list down to the campaign
 * activation operation, which is rewritten as a button. Text-edit and radio-button items are wired
 * so that any control update publishes a VasChangeMessage through the shared messenger.
 */
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Vases.Utils;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Services.Vases.Parameters;

public class VasesTechnicalParameterCreator : BaseVasesParameterCreator, IVasesTechnicalParameterCreator
{
	private const string DEACTIVATION_NAME = "DEACTIVATION";

	private readonly IMvxMessenger _messenger;

	public VasesTechnicalParameterCreator(IMvxMessenger messenger, IVasesPriceService vasesPriceService)
		: base(vasesPriceService)
	{
		_messenger = messenger;
	}

	/// <summary>
	/// Each date row is added only when that date has a value. Activation and expiration use
	/// DATE_FORMAT and the cycle date uses DATE_FORMAT_WITH_TIME. When activeParameter is null, the
	/// cycle date is null and its row is skipped.
	/// </summary>
	public override void AddDates(VasItem item, AccountVas activeParameter, ICollection<IVasDetailsItem> result)
	{
		DateTime? activationDate = ExtractActivationDate(item, activeParameter);
		DateTime? expirationDate = ExtractExpirationDate(item, activeParameter);
		string activationDateText = ExtractActivationDateText(activeParameter);
		string expirationDateText = ExtractExpirationDateText(activeParameter);
		DateTime? cycleDate = activeParameter?.CycleDate;
		string cycleDateText = ExtractCycleDateText(activeParameter);
		if (activationDate.HasValue)
		{
			result.Add(new VasDetailsInfoItem(activationDateText, string.Format(Wording.DATE_FORMAT, activationDate)));
		}
		if (expirationDate.HasValue)
		{
			result.Add(new VasDetailsInfoItem(expirationDateText, string.Format(Wording.DATE_FORMAT, expirationDate)));
		}
		if (cycleDate.HasValue)
		{
			result.Add(new VasDetailsInfoItem(cycleDateText, string.Format(Wording.DATE_FORMAT_WITH_TIME, cycleDate)));
		}
	}

	/// <summary>
	/// Returns an empty list for null or empty operations. Outside Promotions the filter returns
	/// the caller's list itself, so removing the deactivation button below changes that list.
	/// </summary>
	public override IEnumerable<IVasDetailsItem> AddParameters(VasCategoryType vasCategoryType, string vasId, StatusType status, IList<VasParameter> operations, AccountVas activeParameter = null, string campaignActivationOperationName = "", bool doNotAddTextItem = true)
	{
		if (operations == null || !operations.Any())
		{
			return new List<IVasDetailsItem>();
		}
		operations = RemoveUnnecessaryParamsForPromotionService(vasCategoryType, operations, campaignActivationOperationName);
		// This is true when exactly one parameter is not a button. For example, one Dictionary and
		// two Buttons gives a count of 1, so it is true. The deactivation removal below takes out
		// only a button, so it does not change this count.
		bool isOnlyOne = operations.Where((VasParameter parameter) => parameter.DataType != VasParameterDataType.Button).ToList().Count == 1;
		List<IVasDetailsItem> result = new List<IVasDetailsItem>();
		// The settings heading needs more than one operation and a first entry that is not a
		// button. Group recursion passes doNotAddTextItem false, so nested parameters get no
		// heading.
		if (doNotAddTextItem && operations.Count > 1 && operations.First().DataType != VasParameterDataType.Button)
		{
			result.Add(new VasDetailsTextItem(Wording.PAGE_VAS_DETAILS_SETTINGS));
		}
		VasParameter parameterButtonDeactivation = null;
		// For Available or Pending services that have a Dictionary and a Button named
		// DEACTIVATION, that button is taken out of the list and handed to every radio-button item
		// as its additional parameter.
		if (status == StatusType.Available || status == StatusType.Pending)
		{
			if (operations.Any((VasParameter operation) => operation.DataType == VasParameterDataType.Dictionary) && operations.Where((VasParameter operation) => operation.DataType == VasParameterDataType.Button).Any((VasParameter buttons) => buttons.Name == "DEACTIVATION"))
			{
				parameterButtonDeactivation = operations.First((VasParameter operation) => operation.DataType == VasParameterDataType.Button && operation.Name == "DEACTIVATION");
				operations.Remove(parameterButtonDeactivation);
			}
		}
		foreach (VasParameter operation in operations)
		{
			// This is the stored value matched by Id. It is null when there is no active
			// subscription, no parameter list or no matching Id.
			ServiceParameter serviceParameter = activeParameter?.Parameters?.FirstOrDefault((ServiceParameter x) => x.Id == operation.Id);
			switch (operation.DataType)
			{
			case VasParameterDataType.Operation:
				result.Add(CreateOperationParam(operation));
				break;
			case VasParameterDataType.String:
			case VasParameterDataType.Number:
				result.Add(CreateTextEditParam(operation, serviceParameter, isOnlyOne));
				break;
			case VasParameterDataType.Dictionary:
				result.Add(CreateRadioButtonsParam(operation, status, activeParameter?.LastOptionValue, isOnlyOne, parameterButtonDeactivation));
				break;
			case VasParameterDataType.Group:
				result.Add(CreateGroupParam(vasCategoryType, operation, status, activeParameter, campaignActivationOperationName));
				break;
			// Button, SpecialButton and any other types are only logged here. Buttons become items
			// only through AddButtons.
			default:
				Log.Debug(this, $"{operation.DataType}", "AddParameters");
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Appends to the caller's result and returns at once for null or empty parameters. For
	/// Promotions, the activation operation has already been turned into a Button by the filter, so
	/// it appears here.
	/// </summary>
	public override void AddButtons(VasItem item, CoreProductType type, IList<VasParameter> parameters, List<IVasDetailsItem> result, bool isGift = false)
	{
		if (parameters == null || !parameters.Any())
		{
			return;
		}
		parameters = RemoveUnnecessaryParamsForPromotionService(item.OriginalType, parameters, item.CampaignActivationOperationName);
		foreach (VasParameter parameter in parameters)
		{
			switch (parameter.DataType)
			{
			case VasParameterDataType.Button:
				result.Add(CreateButtonParam(parameter));
				break;
			case VasParameterDataType.SpecialButton:
				result.Add(CreateSpecialButtonParam(parameter));
				break;
			default:
				Log.Debug(this, $"{parameter.DataType}", "AddButtons");
				break;
			}
		}
	}

	private IVasDetailsItem CreateTextEditParam(VasParameter parameter, ServiceParameter active, bool isOnlyOne)
	{
		VasDetailsParamTextEditItem result = new VasDetailsParamTextEditItem(parameter, parameter.ValueDefault, active?.Value, true, isOnlyOne);
		result.UpdateControls += ResultOnUpdateControls;
		return result;
	}

	private IVasDetailsItem CreateRadioButtonsParam(VasParameter parameter, StatusType status, string activeValue, bool isOnlyOne, VasParameter additionalParameter)
	{
		VasParameterAllowedValue defaultValue = VasesParameterUtils.ExtractDefaultValue(parameter);
		// Each allowed value becomes one row that carries the default value (null when none is
		// extracted), the active value and the mandatory flag, with a null IsMandatory treated as
		// false.
		List<VasParamRadioButtonItem> rows = parameter.AllowedValues.Select((VasParameterAllowedValue value) => new VasParamRadioButtonItem(value.Value, value.Description, defaultValue?.Value, activeValue, parameter.IsMandatory.GetValueOrDefault())).ToList();
		VasDetailsParamRadioButtonsItem result = new VasDetailsParamRadioButtonsItem(parameter, rows, additionalParameter, status, true, isOnlyOne);
		result.UpdateControls += ResultOnUpdateControls;
		return result;
	}

	private static IVasDetailsItem CreateOperationParam(VasParameter parameter)
	{
		return new VasDetailsOperationItem(parameter.Comment, parameter.Name)
		{
			ConfirmationMessage = parameter.ConfirmationMessage
		};
	}

	private static VasDetailsButtonItem CreateButtonParam(VasParameter parameter)
	{
		return new VasDetailsButtonItem(parameter.Comment)
		{
			Name = parameter.Name,
			ConfirmationMessage = parameter.ConfirmationMessage
		};
	}

	private static VasDetailsButtonItem CreateSpecialButtonParam(VasParameter parameter)
	{
		return new VasDetailsSpecialButtonItem(parameter.Comment)
		{
			Name = parameter.Name,
			ConfirmationMessage = parameter.ConfirmationMessage
		};
	}

	/// <summary>
	/// Any non-Promotions category gets the same list back unchanged. For Promotions, a missing
	/// campaign name or no parameter with that name gives an empty list. Otherwise the matched
	/// parameter is changed in place into a Button with an empty description and the activation
	/// wording as its comment. For example, [A, B, C] with campaign name "B" becomes [B as Button].
	/// </summary>
	private static IList<VasParameter> RemoveUnnecessaryParamsForPromotionService(VasCategoryType vasCategoryType, IList<VasParameter> operations, string campaignActivationOperationName)
	{
		if (vasCategoryType != VasCategoryType.Promotions)
		{
			return operations;
		}
		if (string.IsNullOrEmpty(campaignActivationOperationName))
		{
			return new List<VasParameter>();
		}
		VasParameter parameterButtonActivation = operations.FirstOrDefault((VasParameter operation) => operation.Name == campaignActivationOperationName);
		if (parameterButtonActivation == null)
		{
			return new List<VasParameter>();
		}
		parameterButtonActivation.DataType = VasParameterDataType.Button;
		parameterButtonActivation.Description = string.Empty;
		parameterButtonActivation.Comment = Wording.PAGE_VAS_BUTTON_ACTIVE;
		return new List<VasParameter> { parameterButtonActivation };
	}

	/// <summary>
	/// Builds the children by recursing into AddParameters with an empty vasId and the same status
	/// and active subscription. Only results that implement IVasDetailsParameterItem are kept for
	/// the group.
	/// </summary>
	private IVasDetailsItem CreateGroupParam(VasCategoryType vasCategoryType, VasParameter parameter, StatusType isActive, AccountVas active, string campaignActivationOperationName)
	{
		IEnumerable<IVasDetailsParameterItem> parameters = AddParameters(vasCategoryType, string.Empty, isActive, parameter.VasParameters, active, campaignActivationOperationName, doNotAddTextItem: false).OfType<IVasDetailsParameterItem>();
		return new VasDetailsParamGroupsItem(parameter, parameters);
	}

	/// <summary>
	/// Every UpdateControls event from a text-edit or radio-button item publishes one
	/// VasChangeMessage with this creator as its sender.
	/// </summary>
	private void ResultOnUpdateControls(object sender, VasChangeArgs e)
	{
		_messenger.Publish(new VasChangeMessage(this));
	}
}
