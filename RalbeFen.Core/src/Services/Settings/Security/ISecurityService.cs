/*
 * Declares the security settings operations. It builds the security menu items, reads service
 * credentials and PUK codes, changes a service password, and reads or changes SMS authorization
 * status and number.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Model.Menu.Settings.Security;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Settings.Security
{
    public interface ISecurityService
    {
        /// <summary>
        /// This is the only synchronous member, so the menu items are built without a remote call.
        /// </summary>
        IEnumerable<SettingsItem> GetSecurityItems();

        Task<ServicesWithCredential> GetCredentialForTV(BaseViewModel actualViewModel);

        Task<ServicesWithCredential> GetCredentialForNeostrada(BaseViewModel actualViewModel);

        /// <summary>
        /// All four string parameters come before the view model, and since every one is a string,
        /// the compiler cannot catch arguments passed in the wrong order.
        /// </summary>
        Task ChangeNeostradaPassword(string serviceId, string phoneNumber, string password, string userName, BaseViewModel actualViewModel);

        Task<IList<CodeInfo>> GetPukList(BaseViewModel actualViewModel);

        Task<string> GetSmsAuthorizationNumber(BaseViewModel actualViewModel);

        Task<SMSAuthorizationStatus> GetSmsAuthorizationStatus(BaseViewModel actualViewModel);

        /// <summary>
        /// Enables or disables SMS authorization according to isEnabled.
        /// </summary>
        Task ChangeAuthorizationBySmsStatus(BaseViewModel actualViewModel, bool isEnabled);

        Task ChangeSMSAuthorizationNumber(string msisdn, BaseViewModel actualViewModel);
    }
}
