/*
 * Lets the user replace the packages in a VAS package group with a selection of equal total size.
 * Prepare stores the package item and builds the texts. Initialize loads the candidate packages
 * behind a header item. Each selection change runs PackageUpdateEventHandler, which enables
 * ChangeCommand only when the selected sizes add up to the package's Size. Modify asks for one or
 * two confirmations, calls the exchange service and shows the result in an alert. On a default
 * result it asks the details and package-list view models to refresh, then closes and returns the
 * result.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Vases.VasPackages;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Vases;

public class VasPackageModificationViewModel : BaseViewModel<VasPackageItem, PostManagePackagesResult>
{
    private readonly IVasPackagesModificationService _vasPackagesModificationService;
    private readonly IVasPackagesService _vasPackagesService;
    private readonly IMvxMessenger _messenger;

    private VasPackageItem _packageItem;

    private string _changeDescription;
    private string _changeBoldDescription;
    private string _modifyPackageName;
    private string _buttonDescription;
    private string _countDescription;

    private string _msisdn;
    /// <summary>
    /// Read by ChangeCommand's CanExecute and set only by PackageUpdateEventHandler. It starts
    /// false, so the button stays disabled until a matching selection is made.
    /// </summary>
    private bool _canModify;
    public override string AnalyticsViewName { get; set; } = "VasPackageModifyView";

    /// <summary>
    /// Starts as an empty collection, so the OfType filters in Modify and PackageUpdateEventHandler
    /// never meet null before loading ends.
    /// </summary>
    private MvxObservableCollection<IVasPackageItem> _items = new();

    public MvxObservableCollection<IVasPackageItem> Items
    {
        get => _items;
        private set => SetProperty(ref _items, value);
    }

    public string InfoDescription { get; }

    public string ChangeDescription
    {
        get => _changeDescription;
        private set => SetProperty(ref _changeDescription, value);
    }

    public string ChangeBoldDescription
    {
        get => _changeBoldDescription;
        private set => SetProperty(ref _changeBoldDescription, value);
    }

    public string ModifyPackageName
    {
        get => _modifyPackageName;
        private set => SetProperty(ref _modifyPackageName, value);
    }

    public string ButtonDescription
    {
        get => _buttonDescription;
        private set => SetProperty(ref _buttonDescription, value);
    }

    public IMvxAsyncCommand ChangeCommand { get; }
    
    public VasPackageModificationViewModel(IVasPackagesModificationService vasPackagesModificationService,
        IVasPackagesService vasPackagesService, IMvxMessenger messenger)
    {
        _vasPackagesModificationService = vasPackagesModificationService;
        _vasPackagesService = vasPackagesService;
        _messenger = messenger;

        Title = Wording.PAGE_VAS_PACKAGE_MODIFY_TITLE;
        InfoDescription = Wording.PAGE_VAS_PACKAGES_INFO_DESCRIPTION;

        // CanModify only returns a stored flag, so every change to _canModify must be followed by
        // RaiseCanExecuteChanged.
        ChangeCommand = new MvxAsyncCommand(Modify, CanModify);
    }

    public override void Prepare(VasPackageItem parameter)
    {
        _packageItem = parameter;
        _msisdn = parameter.Msisdn;

        // SetWordings reads _packageItem, so _packageItem has to be assigned above before this
        // call.
        SetWordings(parameter);
    }

    public override Task Initialize()
    {
        return HandleFuncAndErrors(LoadGroupPackages, () => { IsProgressVisible = false; });
    }

    private async Task LoadGroupPackages()
    {
        IsProgressVisible = true;

        // The service gets the package's size, status and type along with
        // PackageUpdateEventHandler, which recomputes the selection state whenever it is raised.
        var portfolioItem = await _vasPackagesService.GetVasPackageModifications(_msisdn, _packageItem.Size, 
            _packageItem.ServiceStatus, _packageItem.PackageType, PackageUpdateEventHandler, this);

        // The header comes first and shows the choose-N-packages text built in SetWordings.
        // Because Items also holds non-package entries, later code filters it with OfType.
        var vasPackages = new MvxObservableCollection<IVasPackageItem>
        {
            new VasHeaderItem(_countDescription),
        };

        vasPackages.AddRange(portfolioItem);

        Items = vasPackages;
    }

    private async Task Modify()
    {
        var allPackages = Items.OfType<VasPackageModificationItem>().ToList();
        var selectedItems = allPackages.Where(x => x.IsSelected).ToList();

        // The second dialog appears only if the first was accepted. Refusing or dismissing either
        // one returns without calling the service.
        if (!await AskConfirmation(selectedItems) || !await AskConfirmationWithAlert(selectedItems))
        {
            return;
        }

        await HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            var changePackagesResult = await _vasPackagesModificationService.ExchangeVasPackages(_packageItem,
                selectedItems.Select(item => item.VasPackageItem), this);

            var alertType = changePackagesResult.Result.ToAlertIconType();

            var alertArgs = new AlertArgs(
                changePackagesResult.Description,
                alertType,
                changePackagesResult.Title,
                Wording.OK,
                string.Empty,
                true,
                true);
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);

            // Refresh messages go out only when Result equals its type's default value, for the
            // details view and the package-list view.
            if (changePackagesResult.Result == default)
            {
                _messenger.Publish(new RefreshMessage(this, typeof(VasPackageDetailsViewModel)));
                _messenger.Publish(new RefreshMessage(this, typeof(VasesPackagesViewModel)));
            }

            // Closes this view model and hands changePackagesResult back as the navigation result.
            await ExecuteOrRememberFunction(() => NavigationService.Close(this, changePackagesResult));

        }, () => { IsProgressVisible = false; });
    }

    private async Task<bool> AskConfirmationWithAlert(List<VasPackageModificationItem> selectedItems)
    {
        // An empty list means no selected package needs the extra warning, so the exchange goes
        // ahead without a second dialog.
        var packagesWithAlertNames = _vasPackagesService.GetPackagesWithAlertNames(_packageItem, selectedItems);

        if (!packagesWithAlertNames.Any())
        {
            return true;
        }

        var promotionNames = string.Join(", ", packagesWithAlertNames);

        // One name picks the singular text and more pick the plural. The names are joined with ",
        // ", so two packages A and B give "A, B".
        var alertArgs = new AlertArgs(
            string.Format(packagesWithAlertNames.Count == 1
                ? Wording.PAGE_VAS_PACKAGE_MODIFICATION_ALERT_DESC_SINGLE
                : Wording.PAGE_VAS_PACKAGE_MODIFICATION_ALERT_DESC_PLURAL, promotionNames),
            AlertIcon.Info,
            Wording.PAGE_VAS_PACKAGE_MODIFICATION_ALERT_TITLE,
            Wording.PAGE_VAS_PACKAGE_MODIFICATION_ALERT_CONFIRM,
            Wording.CANCEL,
            true,
            true);

        var result = await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);

        // A null result, as from a dismissed alert, counts as a refusal.
        return result != null && result.IsFirstButtonClicked;
    }

    private async Task<bool> AskConfirmation(IEnumerable<VasPackageModificationItem> selectedItems)
    {
        var oldPackages = new List<string> { _packageItem.Name };
        var newPackages = selectedItems.Select(i => i.Title).ToList();

        // When the current package is deactivated or pending deactivation, it goes first and the
        // selected packages second; otherwise the order is swapped.
        var args = (_packageItem.Status == StatusType.Deactive || _packageItem.ServiceStatus == ServiceStatus.PendingDeactivation)
            ? new VasPackageConfirmModificationArgs(oldPackages, newPackages)
            : new VasPackageConfirmModificationArgs(newPackages, oldPackages);

        var result = await NavigationService.Navigate<VasPackageConfirmModificationViewModel, VasPackageConfirmModificationArgs,
            AlertResult>(args);

        return result != null && result.IsFirstButtonClicked;
    }
    
    private bool CanModify()
    {
        return _canModify;
    }

    private void PackageUpdateEventHandler(object sender, EventArgs e)
    {
        // Example: a package of Size 3 with selected items of sizes 1 and 2 sums to 3. Every
        // unselected item then becomes inactive and the command is enabled. Deselecting the size-2
        // item leaves a sum of 1, which is not 3, so every inactive item is reactivated and the
        // command is disabled.
        var currentSize = _packageItem.Size;

        var listOfPackages = Items.OfType<VasPackageModificationItem>().ToList();
        var selectedSize = listOfPackages.Where(x => x.IsSelected).Sum(x => x.Size);

        if (currentSize == selectedSize)
        {
            listOfPackages.Where(x => x.IsSelected == false).ToList().ForEach(item => item.IsActive = false);
            _canModify = true;
            ChangeCommand.RaiseCanExecuteChanged();
        }
        else
        {
            listOfPackages.Where(x => x.IsActive == false).ToList().ForEach(item => item.IsActive = true);
            _canModify = false;
            ChangeCommand.RaiseCanExecuteChanged();
        }
    }

    private void SetWordings(VasPackageItem parameter)
    {
        // Chooses one of the three given wordings according to Size.
        var size = StringHelpers.LocalizeNumerals(parameter.Size, Wording.PAGE_VAS_PACKAGE_SINGLE_V2_PACKAGE,
            Wording.PAGE_VAS_PACKAGE_DUAL_PACKAGE, Wording.PAGE_VAS_PACKAGE_PLURAL_PACKAGES);

        var vasPackageSizeWikiText = $"{parameter.Size} {size}";

        // Only a Deactive package of Subscription type gets the unsubscribe texts and button
        // label; every other case gets the generic change texts and Confirm.
        if (_packageItem != null && _packageItem.Status == StatusType.Deactive && _packageItem.PackageType == VasPackageType.Subscription)
        {
            ChangeDescription = string.Format(Wording.PAGE_VAS_PACKAGES_UNSUBSCRIBE_DESCRIPTION, vasPackageSizeWikiText);
            ChangeBoldDescription = Wording.PAGE_VAS_PACKAGES_UNSUBSCRIBE;
            ButtonDescription = Wording.PAGE_VAS_BUTTON_DEACTIVE;
        }
        else
        {
            ChangeDescription = Wording.PAGE_VAS_PACKAGES_CHANGE_DESCRIPTION;
            ChangeBoldDescription = string.Empty;
            ButtonDescription = Wording.CONFIRM;
        }

        ModifyPackageName = parameter.Name;
        // Used as the header text in LoadGroupPackages, so it must be set during Prepare, before
        // Initialize runs.
        _countDescription = Wording.PAGE_VAS_PACKAGE_CHOOSE + vasPackageSizeWikiText.ToUpper();
    }
}
