/*
 * Selectable wrapper around a package for a modification screen. It copies display values from the
 * package when built, and notifies the subscribed handler whenever the selection really changes.
 * SelectCommand flips IsSelected and can run only while IsActive is true. Changing IsActive
 * refreshes the command's can-execute state.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

public class VasPackageModificationItem : BaseItem, IVasPackageItem
{
    private bool _isSelected;
    private bool _isActive;
    private string _warningDescription;
    public VasPackageItem VasPackageItem { get; }

    public bool IsSelected
    {
        get => _isSelected;
        // The handler fires only when SetProperty reports a change, so setting the same value
        // twice notifies once.
        set => SetPropertyAndRiseEventHandler(value);
    }

    public bool IsActive
    {
        get => _isActive;
        set
        {
            if (SetProperty(ref _isActive, value))
            {
                // Refreshes only on a real change, so bound buttons re-check IsActive just when it
                // flips.
                SelectCommand?.RaiseCanExecuteChanged();
            }
        }
    }

    public string WarningDescription
    {
        get => _warningDescription;
        set => SetProperty(ref _warningDescription, value);
    }

    public RichText PriceDescription { get; init; }
    public VasCategoryType Type { get; }
    public string Title { get; }
    public string Description { get; }
    public string ButtonText { get; }
    public int Size { get; }
    public bool ShowAlert { get; }
    public IMvxAsyncCommand DetailCommand { get; internal set; }
    public IMvxCommand SelectCommand { get; }

    public event EventHandler UpdateEventHandler;

    public VasPackageModificationItem(VasPackageItem vasPackageItem, EventHandler updateEventHandler)
    {
        VasPackageItem = vasPackageItem;
        // Copied once: later changes to the package's settable Size are not reflected here.
        Size = vasPackageItem.Size;
        // Created before IsActive is set below, so the refresh in the IsActive setter reaches the
        // command.
        SelectCommand = new MvxCommand(() => IsSelected = !IsSelected, () => IsActive);
        Type = VasCategoryType.Others;
        Title = vasPackageItem.Name;
        Description = vasPackageItem.ShortDescription;
        // An alert is shown for packages that cannot be activated.
        ShowAlert = !vasPackageItem.CanActivation;
        // Empty when there is no related service. Otherwise the service name is formatted into the
        // warning wording.
        WarningDescription = string.IsNullOrEmpty(vasPackageItem.RelatedServiceName)
            ? string.Empty
            : string.Format(Wording.PAGE_VAS_PACKAGES_WARNING_DESCRIPTION, vasPackageItem.RelatedServiceName);
        UpdateEventHandler += updateEventHandler;
        // _isActive starts false, so this counts as a change and enables SelectCommand.
        IsActive = true;
        ButtonText = Wording.DETAILS;
    }

    private void SetPropertyAndRiseEventHandler(bool value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
        if(!SetProperty(ref _isSelected, value, propertyName))
        {
            return;
        }

        // Passes null event arguments, so handlers must rely on the sender alone.
        UpdateEventHandler?.Invoke(this, null);
    }
}
