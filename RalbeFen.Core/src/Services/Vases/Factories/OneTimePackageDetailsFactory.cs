/*
 * Builds the detail rows for a one-time package page: a title, the activation price, the target
 * number, the description and then one button. Because the method is an iterator, nothing is
 * built, and the active user's login type is not read, until the caller enumerates the result.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases.Factories;

public class OneTimePackageDetailsFactory : IOneTimePackageDetailsFactory
{
	private readonly IUserService _userService;

	private readonly IQuickLoginFactory _quickLoginFactory;

	public OneTimePackageDetailsFactory(IUserService userService, IQuickLoginFactory quickLoginFactory)
	{
		_userService = userService;
		_quickLoginFactory = quickLoginFactory;
	}

	public IEnumerable<IVasDetailsItem> CreateOneTimeDetailsItems(OneTimePackageItem oneTimePackageItem)
	{
		yield return new VasDetailsTitleItem(oneTimePackageItem.Name, VasCategoryType.OneTimePackages);
		yield return new VasDetailsInfoItem(Wording.PAGE_VAS_ONE_TIME_PACKAGE_ACTIVATION_PRICE, oneTimePackageItem.RechargeCost);
		// The target number is formatted and shown in the accent cyrovik style.
		yield return new VasDetailsAccentInfoItem(Wording.PAGE_VAS_INFO_WILL_BE_ASSIGNED_TO_NUMBER, new RichText(TelephoneNumberFormatter.Convert(oneTimePackageItem.Msisdn, true), TextStyleType.AccentCyrovik));
		yield return new VasDetailsDescriptionItem(Wording.PAGE_VAS_DETAILS_DESCRIPTION, oneTimePackageItem.Description, true);
		// Users signed in by login and password get the activation button, and enumeration stops
		// there. Any other login type instead gets a button whose text the quick-login factory
		// picks from the log-in and registration wordings.
		if (_userService.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD)
		{
			yield return new VasDetailsButtonItem(Wording.PAGE_VAS_ONE_TIME_PACKAGE_BUTTON_ACTIVE);
			yield break;
		}
		string buttonText = _quickLoginFactory.GetSuitableFullLoginItem(Wording.PAGE_QUICK_DASHBOARD_LOG_IN_BUTTON_TEXT, Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT);
		yield return new VasDetailsButtonItem(buttonText);
	}
}
