/*
 * Holds one product's display fields for data binding. Every setter goes through SetProperty, so
 * bound views are notified only when the new value differs from the stored one. Product is the
 * exception: it can be set only while the object is being initialized.
 */
using RalbeFen.Core.Enums;
using MvvmCross.ViewModels;
using SQLite;

namespace RalbeFen.Core.Model.Dashboard;

public class BasicProductDetails : MvxNotifyPropertyChanged, IBaseProductInfo
{
    private bool _isEndOfContract;
    private readonly Product _product;
    private string _image;
    private string _infoValue;
    private string _infoWording;
    private bool _isInfoValueVisible;
    private string _name;
    private string _value;

    public string Image
    {
        get => _image;
        set => SetProperty(ref _image, value);
    }

    public string Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }

    public string Value
    {
        get => _value;
        set => SetProperty(ref _value, value);
    }

    public string InfoWording
    {
        get => _infoWording;
        set => SetProperty(ref _infoWording, value);
    }

    public string InfoValue
    {
        get => _infoValue;
        set => SetProperty(ref _infoValue, value);
    }

    public bool IsInfoValueVisible
    {
        get => _isInfoValueVisible;
        set => SetProperty(ref _isInfoValueVisible, value);
    }

    public bool IsEndOfContract
    {
        get => _isEndOfContract;
        set => SetProperty(ref _isEndOfContract, value);
    }

    public Product Product
    {
        get => _product;
        // The init accessor may write the readonly field, so Product can be assigned only in an
        // object initializer and cannot be swapped afterwards. SetProperty still raises its change
        // notification during initialization.
        init => SetProperty(ref _product, value);
    }
}
