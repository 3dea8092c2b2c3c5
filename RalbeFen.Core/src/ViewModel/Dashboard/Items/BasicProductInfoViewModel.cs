/*
 * Base for dashboard items that show a product's owner, tariff and number. Subclasses call
 * SetInfoValues with the product's basic info, and the number is looked up in the address book. A
 * match supplies the contact name and avatar, with the formatted number shown beside them. With no
 * match, the formatted number is shown as the name. Subclasses also get the active user's login
 * type, a quick login command, and usage and services commands to assign.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items;

public abstract class BasicProductInfoViewModel : BaseChildViewModel, IDashboardItem
{
    private readonly IUserService _userService;
    private readonly IAddressBookService _addressBookService;
    private readonly IQuickLoginFactory _quickLoginFactory;

    private string _name;
    private string _tariffName;
    private string _number;
    private string _avatarImage;
    private CoreProductType _productType;
    private BasicProductInfo _productBasicInfo;

    public string Name
    {
        get => _name;
        private set => SetProperty(ref _name, value);
    }

    public string TariffName
    {
        get => _tariffName;
        private set => SetProperty(ref _tariffName, value);
    }

    public string Number
    {
        get => _number;
        private set => SetProperty(ref _number, value);
    }

    public string AvatarImage
    {
        get => _avatarImage;
        private set => SetProperty(ref _avatarImage, value);
    }

    public CoreProductType ProductType
    {
        get => _productType;
        protected set => SetProperty(ref _productType, value);
    }

    protected BasicProductInfo ProductBasicInfo
    {
        get => _productBasicInfo;
        set => SetProperty(ref _productBasicInfo, value);
    }

    /// <summary>
    /// Both flags dereference ProductBasicInfo, which a subclass must assign first; SetInfoValues
    /// does not assign it.
    /// </summary>
    public bool IsUsageMinutesAvailable => !ProductBasicInfo.IsFixProduct;

    public bool IsUsageMinutesAndVasesAvailable => !ProductBasicInfo.IsStationary;

    protected LoginType LoginType => _userService.ActiveUser.LoginType;
    /// <summary>
    /// Each read asks the factory for a command, using the current analytics view name.
    /// </summary>
    protected IMvxAsyncCommand QuickLoginCommand => _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName);

    public IMvxAsyncCommand UsageCommand { get; set; }

    public IMvxAsyncCommand ServicesCommand { get; set; }

    protected BasicProductInfoViewModel(
        IAddressBookService addressBookService,
        IUserService userService,
        IQuickLoginFactory quickLoginFactory)
    {
        _addressBookService = addressBookService;
        _userService = userService;
        _quickLoginFactory = quickLoginFactory;
    }

    protected void SetInfoValues(BasicProductInfo basicProductInfo)
    {
        var userInfo = _addressBookService.FindContactByNumber(basicProductInfo.Msisdn);

        // Without a contact, Number and AvatarImage keep their previous values; only Name and
        // TariffName are set.
        if (userInfo == null)
        {
            Name = FormatNumber(basicProductInfo);
            TariffName = basicProductInfo.TariffName;
            return;
        }

        AvatarImage = userInfo.Image;
        Name = userInfo.Name;
        TariffName = basicProductInfo.TariffName;
        Number = FormatNumber(basicProductInfo);
    }

    /// <summary>
    /// The second argument is true only for products that are neither stationary nor fixed. A
    /// stationary product, for example, is formatted with false.
    /// </summary>
    private static string FormatNumber(BasicProductInfo basicProductInfo) => TelephoneNumberFormatter.Convert(
        basicProductInfo.Msisdn, 
        !basicProductInfo.IsStationary && !basicProductInfo.IsFixProduct);
}
