/*
 * A dashboard item for one prepaid package. The constructor builds the add-internet command at
 * once. Prepare then copies the display values from a PrepaidDataPackageItemViewModelArgs, and the
 * icon is recomputed from FractionType on every read.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidDataPackageItemViewModel : BaseChildViewModel<PrepaidDataPackageItemViewModelArgs>, IDashboardItem
{
    private readonly IActionCommandFactory _actionCommandFactory;
    private readonly IUserService _userService;
    
    /// <summary>
    /// Has no backing field, so until Prepare runs it reflects FractionType's default value.
    /// </summary>
    public IconType IconType => GetIconType();

    public FractionType FractionType { get; private set; }
    
    public DateTime? ValidTo { get; private set; }

    public RichText Description { get; init; }

    public RichText ValidToDescription { get; private set; }
    
    public RichText BucketDataDescription { get; private set; }
    
    /// <summary>
    /// Only the visibility comes from the arguments, and AddInternetCommand exists whether the
    /// button is shown or not.
    /// </summary>
    public bool IsButtonAddInternetVisible { get; private set; }
    
    public IMvxAsyncCommand AddInternetCommand { get; private set; }
    
    public PrepaidDataPackageItemViewModel(IActionCommandFactory actionCommandFactory, 
        IUserService userService)
    {
        _actionCommandFactory = actionCommandFactory;
        _userService = userService;
        // Runs in the constructor, before Prepare, so the command is bound to the active user's
        // number as it is at construction time.
        InitializeCommands();
    }
    
    /// <summary>
    /// Copies each argument except Description, which has no counterpart in the arguments and stays
    /// init-only.
    /// </summary>
    public override void Prepare(PrepaidDataPackageItemViewModelArgs parameter)
    {
        Title = parameter.Title;
        FractionType = parameter.FractionType;
        ValidTo = parameter.ValidTo;
        BucketDataDescription = parameter.BucketDataDescription;
        ValidToDescription = parameter.ValidToDescription;
        IsButtonAddInternetVisible = parameter.IsButtonAddInternetVisible;
    }
    
    private void InitializeCommands()
    {
        // The null-conditional chain passes a null number when there is no active user or billing
        // account.
        AddInternetCommand = _actionCommandFactory.CreateGhostActionCommandByFirstMatchingGhost(
            GhostType.AddInternetPrepaid, 
            this, 
            _userService.ActiveUser?.ActiveBillingAccount?.Msisdn
        );
    }
    
    private IconType GetIconType()
    {
        // Voice gives Phone, SMS gives Mobile and Mix gives Services. Any other value, including
        // one added to the enum later, falls back to Global.
        return FractionType switch
        {
            FractionType.Voice => IconType.Phone,
            FractionType.SMS => IconType.Mobile,
            FractionType.Mix => IconType.Services,
            _ => IconType.Global,
        };
    }
}
