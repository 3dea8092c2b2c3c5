// Stands in for MvvmCross (Mvx): the static access point to the global IoC container.
using MvvmCross.Base;
using MvvmCross.IoC;

namespace MvvmCross;

public static class Mvx
{
    public static IMvxIoCProvider IoCProvider => MvxSingleton<IMvxIoCProvider>.Instance ?? MvxIoCProvider.Initialize();
}
