/*
 * Contract that maps a sequence of MobileTvResponse items into IMobileTvItem values.
 */
using RalbeFen.Api.Online.Model.MobileTv;
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using System.Collections.Generic;

namespace RalbeFen.Core.Sources.Settings.Security.MobileTv.Factories
{
    public interface IMobileTvFactory
    {
        IEnumerable<IMobileTvItem> CreateMobileTvItems(IEnumerable<MobileTvResponse> items);
    }
}
