// Stands in for MvvmCross (IMvxView): a view and the view model it shows.
using MvvmCross.ViewModels;

namespace MvvmCross.Views;

public interface IMvxView
{
    IMvxViewModel ViewModel { get; set; }
}
