/*
 * Declares access to diagnostics: an availability check for the active user, a navigation command,
 * and extra string headers built from a dark-mode flag and the calling view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.Diagnostics
{
    public interface IDiagnosticsService
    {
        bool IsDiagnosticsAvailableForActiveUser();
        IMvxAsyncCommand GetNavigateToDiagnosticsCommand(string analyticsViewName);
        Task<Dictionary<string, string>> GetAdditionalHeaders(bool isDarkModeEnabled, BaseViewModel actualViewModel);
    }
}
