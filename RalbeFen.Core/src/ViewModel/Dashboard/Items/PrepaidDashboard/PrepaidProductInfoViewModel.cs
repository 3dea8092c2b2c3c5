/*
 * The prepaid product-information item. In Prepare it fills the shared product fields from the
 * prepaid details service. Its constructor wires the usage and services commands.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Utils.Interfaces;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Vases;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;

public class PrepaidProductInfoViewModel : BasicProductInfoViewModel
{
    private readonly IPrepaidDetailsService _prepaidDetailsService;
    
    public PrepaidProductInfoViewModel(
        IPrepaidDetailsService prepaidDetailsService, 
        IAddressBookService addressBookService, 
        IUserService userService, 
        IQuickLoginFactory quickLoginFactory) 
        : base(addressBookService, userService, quickLoginFactory)
    {
        _prepaidDetailsService = prepaidDetailsService;
        
        // Runs inside the constructor, after the base constructor, so the commands depend on base
        // state at that moment and not on anything Prepare sets.
        InitializeCommands();
    }

    public override void Prepare()
    {
        // The base Prepare runs first, and the prepaid values then overwrite whatever it set.
        base.Prepare();
        
        SetProperProductInfoValues();
    }

    private void SetProperProductInfoValues()
    {
        ProductBasicInfo = _prepaidDetailsService.GetPrepaidBasicInfo();
        // ProductType is taken from the fetched info, so the info object must not be null here.
        ProductType = ProductBasicInfo.Type;
        SetInfoValues(ProductBasicInfo);
    }

    private void InitializeCommands()
    {
        UsageCommand = GetUsageCommands();
        ServicesCommand = new MvxAsyncCommand(
            async () => await NavigationService.Navigate<VasesViewModel>());
    }

    /// <summary>
    /// Read once at construction: with an AUTO login, usage reuses the base QuickLoginCommand, and
    /// any other login type navigates straight to UsageViewModel. A later change of LoginType does
    /// not swap the command.
    /// </summary>
    private IMvxAsyncCommand GetUsageCommands()
    {
        return LoginType switch
        {
            LoginType.AUTO => QuickLoginCommand,
            _ => new MvxAsyncCommand(async () => await NavigationService.Navigate<UsageViewModel>()),
        };
    }
}
