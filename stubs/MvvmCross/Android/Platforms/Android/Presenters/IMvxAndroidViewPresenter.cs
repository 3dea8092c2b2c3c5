// Stands in for MvvmCross's Android platform (IMvxAndroidViewPresenter): shows a view model's view and applies
// presentation hints.
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Presenters;

public interface IMvxAndroidViewPresenter
{
    Task<bool> Show(MvxViewModelRequest request);

    Task<bool> ChangePresentation(MvxPresentationHint hint);
}
