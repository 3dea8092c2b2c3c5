/*
 * Turns mobile TV service responses into display items, one per response whose status is not
 * Unknown, with the phone number formatted for display.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.MobileTv;
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Sources.Settings.Security.MobileTv.Factories
{
    public class MobileTvFactory : IMobileTvFactory
    {
        public IEnumerable<IMobileTvItem> CreateMobileTvItems(IEnumerable<MobileTvResponse> items)
        {
            // The query is lazy, so filtering, formatting and item creation rerun on each
            // enumeration. NotRegistered and Pending both yield an OffMobileTvItem and differ only
            // in description and CanRegisterAccount. Registered yields an EnabledMobileTvItem
            // carrying the PIN and login. Any other status value reaching the switch would throw
            // SwitchExpressionException.
            return items.Where(item => item.Status != MobileTvStatus.Unknown).Select<MobileTvResponse, IMobileTvItem>(mobileTvResponse => mobileTvResponse.Status switch
            {
                MobileTvStatus.NotRegistered => new OffMobileTvItem()
                {
                    Msisdn = TelephoneNumberFormatter.Convert(mobileTvResponse.Msisdn, true),
                    Description = Wording.PAGE_MOBILE_TV_OFF_DESCRIPTION,
                    CanRegisterAccount = true,
                }, 
                MobileTvStatus.Pending => new OffMobileTvItem()
                {
                    Msisdn = TelephoneNumberFormatter.Convert(mobileTvResponse.Msisdn, true),
                    Description = Wording.PAGE_MOBILE_TV_PENDING_DESCRIPTION,
                    CanRegisterAccount = false,
                }, 
                MobileTvStatus.Registered => new EnabledMobileTvItem()
                {
                    Msisdn = TelephoneNumberFormatter.Convert(mobileTvResponse.Msisdn, true),
                    CodeValue = mobileTvResponse.Pin,
                    UserNameValue = mobileTvResponse.Login,
                },
            });
        }
    }
}
