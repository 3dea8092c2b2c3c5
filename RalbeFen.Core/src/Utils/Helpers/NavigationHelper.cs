/*
 * Lets callers navigate when they only hold args as IBaseArgs. Reflection finds the private
 * generic NavigateWithParams, closes it over the runtime type of args, and invokes it, so
 * Navigate<T> receives the concrete argument type.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Utils.Navigation;
using MvvmCross.Navigation;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class NavigationHelper
    {
        public static void GoToWithCurrentArgs(IMoNavigationService navigationService, Type viewModel,
            IBaseArgs args)
        {
            var navigationMethod =
                typeof(NavigationHelper).GetMethod(nameof(NavigateWithParams),
                    BindingFlags.Static | BindingFlags.NonPublic);
            // A null view model or args, or a method lookup that fails, returns silently without
            // navigating.
            if (navigationMethod == null || viewModel == null || args == null)
                return;

            navigationMethod
                .MakeGenericMethod(args.GetType())
                .Invoke(null, new object[] { navigationService, viewModel, args });
        }

        static async Task NavigateWithParams<T>(IMoNavigationService navigationService, Type viewModel,
            T args) =>
            await navigationService.Navigate<T>(viewModel, args);
    }
}
