/*
 * Extends the MvvmCross navigation service by redeclaring its result-returning Navigate overloads
 * and Close with the new modifier. Through this interface, Navigate returns Task<TResult> and
 * Close returns Task<bool>. The overloads come in pairs, with and without a TParameter argument.
 * They pick the target by view model instance, Type, path string or generic type argument. Every
 * call accepts an optional presentation bundle and a cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Utils.Navigation
{
    /// <summary>
    /// It is a temporary interface which allows us to pass task to ShowViewModel to wait for a view has been closed
    /// away from using await GetResult for an interface class it will be well when we migrate to maui navigation
    /// </summary>
    public interface IMoNavigationService : IMvxNavigationService
    {
        /// <summary>
        /// The new modifier hides the base member with the same signature. A caller holding the
        /// object as IMvxNavigationService binds to the base member, not to this one.
        /// </summary>
        new Task<TResult> Navigate<TResult>(IMvxViewModelResult<TResult> viewModel,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken));

        new Task<TResult> Navigate<TParameter, TResult>(IMvxViewModel<TParameter, TResult> viewModel,
            TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Type-based overloads give no compile-time check that the view model type yields TResult,
        /// unlike the constrained generic overloads below.
        /// </summary>
        new Task<TResult> Navigate<TResult>(Type viewModelType,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken));

        new Task<TResult> Navigate<TParameter, TResult>(Type viewModelType,
            TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken));

        new Task<TResult> Navigate<TResult>(string path,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken));

        new Task<TResult> Navigate<TParameter, TResult>(string path,
            TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The constraint ties TViewModel to TResult at compile time, so a mismatched result type
        /// fails to build.
        /// </summary>
        new Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TViewModel : IMvxViewModelResult<TResult>;

        new Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TViewModel : IMvxViewModel<TParameter, TResult>;

        /// <summary>
        /// Closes a result-returning view model with a result value and returns a bool inside a
        /// Task.
        /// </summary>
        new Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel,
            TResult result,
            CancellationToken cancellationToken = default(CancellationToken));
    }
}
