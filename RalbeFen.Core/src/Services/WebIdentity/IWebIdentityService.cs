/*
 * Declares one asynchronous call that returns a web identity string for the calling view model.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.WebIdentity
{
    public interface IWebIdentityService
    {
        Task<string> GetWebIdentity(BaseViewModel actualViewModel);
    }
}
