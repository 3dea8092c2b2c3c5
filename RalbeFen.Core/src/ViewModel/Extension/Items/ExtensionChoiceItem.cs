/*
 * A bindable option row for the prepaid extension screen. ExtendPrepaidViewModel parses DaysOption
 * as a day count, sends Title to analytics, and sets IsSelected and SelectCommand.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Extension.Items;

public class ExtensionChoiceItem : BaseItem
{
    private string? _title;
    private string? _daysOption;
    private bool _isSelected;
    
    public string? Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public string? DaysOption
    {
        get => _daysOption;
        set => SetProperty(ref _daysOption, value);
    }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    
    public IMvxCommand? SelectCommand { get; set; }
}
