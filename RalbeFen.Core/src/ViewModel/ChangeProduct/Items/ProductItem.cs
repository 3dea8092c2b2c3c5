/*
 * Bindable tile for one product in the picker. IsSelected raises change notifications,
 * SelectCommand is assigned by the owning view model, and Product is what gets returned when the
 * tile is chosen.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.ChangeProduct.Items;

public class ProductItem : BaseChildViewModel, IBaseProductInfo
{
    private bool _isSelected;
        
    public string Name { get; set; }

    public string Value { get; set; }

    public string Image { get; set; }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public IMvxCommand SelectCommand { get; set; }

    public Product Product { get; set; }
}
