// Stands in for MvvmCross (IMvxApplication): the cross-platform app that setup initializes.
namespace MvvmCross.ViewModels;

public interface IMvxApplication
{
    void Initialize();
}
