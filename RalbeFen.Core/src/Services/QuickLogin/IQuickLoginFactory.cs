/*
 * Contract for login-related MvvmCross async commands keyed by an analytics view name, plus
 * refresh messages built for a registration status change.
 */
using System.Collections.Generic;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.QuickLogin
{
    public interface IQuickLoginFactory
    {
        IMvxAsyncCommand CreateLogInCommand(string analyticsViewName);
        IMvxAsyncCommand GetSuitableFullLoginCommand(string analyticsViewName);
        /// <summary>
        /// The caller supplies both candidates of the same type T and receives one of them back.
        /// </summary>
        T GetSuitableFullLoginItem<T>(T itemIfHasAccount, T itemIfDoesntHaveAccount);
        IEnumerable<RefreshMessage> CreateRegistrationStatusChangedRefreshMessages(object sender);
    }
}
