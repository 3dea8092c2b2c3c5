/*
 * Turns offers into item view models by first running them through every registered offer
 * processor in sequence, then passing each resulting offer to the injected item factory. Both
 * Create overloads wrap the single offer in a list, run Process and flatten the factory output.
 * Because they are iterators, none of this runs until the caller enumerates the result.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Items;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class FillableOfferItemsFactory : IFillableOfferItemsFactory
    {
        private readonly IEnumerable<IOfferItemsProcessor> _processors;
        private readonly IOfferItemsFactory _offerItemsFactory;

        public FillableOfferItemsFactory(IEnumerable<IOfferItemsProcessor> processors, IOfferItemsFactory offerItemsFactory)
        {
            _processors = processors;
            _offerItemsFactory = offerItemsFactory;
        }

        public IEnumerable<IOfferItemViewModel> Create(Offer offer)
        {
            var offerAsEnumerable = new List<Offer> { offer };
            var processedOffers = Process(offerAsEnumerable);

            foreach (var item in processedOffers
                .SelectMany(processedOffer => _offerItemsFactory.Create(processedOffer)))
            {
                yield return item;
            }
        }

        public IEnumerable<IOfferItemViewModel> Create(IEnumerable<Core.Model.Discover.Offers.Config.IOfferItem> offerItems, Offer offer)
        {
            var offerAsEnumerable = new List<Offer> { offer };
            var processedOffers = Process(offerAsEnumerable);

            foreach (var item in processedOffers
                .SelectMany(processedOffer => _offerItemsFactory.Create(offerItems, processedOffer)))
            {
                yield return item;
            }
        }

        /// <summary>
        /// Aggregate feeds each processor the previous one's output, starting from the input
        /// offers. ToList materialises every stage, so the next processor receives a finished list.
        /// With no processors the input comes back unchanged. A processor may return zero or
        /// several offers, and each of them is then expanded into items.
        /// </summary>
        public IEnumerable<Offer> Process(IEnumerable<Offer> offers) =>
            _processors.Aggregate(offers, (current, processor) => processor.Process(current).ToList());
    }
}
