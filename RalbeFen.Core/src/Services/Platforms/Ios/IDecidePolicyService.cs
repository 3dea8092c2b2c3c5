/*
 * Declares an async bool decision on a URL, given canOpenUrl and isLinkActivated.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Platforms.Ios;

public interface IDecidePolicyService
{
    Task<bool> TryHandleUrl(string url, bool canOpenUrl, BaseViewModel viewModel, bool isLinkActivated);
}
