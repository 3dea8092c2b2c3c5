using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    /// <summary>
    /// Builds commands that only track analytics for offer buttons.
    /// </summary>
    public interface IOfferAnalyticActionCommandFactory
    {
        /// <summary>
        /// <para>Create command for item analytics track <see cref="IOfferButton.Analytics"/></para>
        /// </summary>
        MvxAsyncCommand<Dictionary<string, string>> Create(IOfferButton actionItem, Offer offer);
    }
}
