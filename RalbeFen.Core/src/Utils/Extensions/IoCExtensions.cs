/*
 * Creates view models through the MvvmCross IoC provider and runs their Prepare steps before
 * handing them back. The Resolve variants take the registered instance for the type, and the
 * Construct variants build a new one with IoCConstruct.
 */
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Utils.Extensions
{
	public static class IoCExtensions
	{
		public static T ResolveAndPrepareViewModel<T>(this IMvxIoCProvider self) where T : class, IMvxViewModel
		{
			var viewModel = self.Resolve<T>();
			viewModel.Prepare();
			return viewModel;
		}

		public static TViewModel ResolveAndPrepareViewModel<TViewModel, TParameter>(this IMvxIoCProvider self, TParameter parameter) where TViewModel : class, IMvxViewModel<TParameter>
		{
			var viewModel = self.Resolve<TViewModel>();
			// The parameterless Prepare runs first, so its setup is done before the parameter is
			// applied.
			viewModel.Prepare();
			viewModel.Prepare(parameter);
			return viewModel;
		}

		public static T ConstructAndPrepareViewModel<T>(this IMvxIoCProvider self) where T : class, IMvxViewModel
		{
			var viewModel = self.IoCConstruct<T>();
			viewModel.Prepare();
			return viewModel;
		}

		public static TResult ConstructAndPrepareViewModel<TResult, TParameter>(this IMvxIoCProvider self, TParameter parameter)
			where TResult : class, IMvxViewModel<TParameter>
		{
			var viewModel = self.IoCConstruct<TResult>();
			viewModel.Prepare();
			viewModel.Prepare(parameter);
			return viewModel;
		}
	}
}
