/*
 * Shows VAS parameters grouped by device. Prepare gives each parameter that has no CreatedIndex a
 * group label built from the trailing digits of its name, and strips those digits from the name.
 * It then groups the parameters by label and maps each group to a titled list of name and value
 * rows. The parameter objects are changed in place, and a null list leaves Items unset.
 */
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel._base;
using The_Resources = RalbeFen.Core.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel.Details.Items;

namespace RalbeFen.Core.ViewModel.Details
{
    public class VasContractDetailsViewModel : BaseViewModel<IList<VasParameter>>
    {
        private MvxObservableCollection<VasContractDeviceDetails> _items;

        public MvxObservableCollection<VasContractDeviceDetails> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        public override string AnalyticsViewName { get; set; } = "VasContractProductDetailsView";

        public VasContractDetailsViewModel()
        {
            Title = The_Resources.Wording.PAGE_DETAILS_VAS_DEVICES;
        }

        public override void Prepare(IList<VasParameter> parameters)
        {
            // With null input Items is never assigned and stays null.
            if (parameters == null) return;

            var list = CreateListOfItems(GroupedParameters(parameters));

            Items = new MvxObservableCollection<VasContractDeviceDetails>(list);
        }

        private static IEnumerable<IGrouping<string, VasParameter>> GroupedParameters(IList<VasParameter> parameters)
        {
            foreach (var param in parameters)
            {
                // Parameters that already carry a CreatedIndex keep both their label and their
                // name, so a second pass over the same objects does not strip any digits again.
                if (string.IsNullOrEmpty(param.CreatedIndex))
                {
                    // Example: "Serial 2" gives "2", so the name becomes "Serial" and the label
                    // becomes the device wording followed by " 2". A name with no trailing digits
                    // gives an empty match, and its label is the device wording alone after Trim.
                    var lastIndex = Regex.Match(param.Name, @"\d+$").Value;

                    if (!string.IsNullOrEmpty(lastIndex))
                        param.Name = ReplaceLastOccurrence(param.Name, lastIndex, string.Empty).Trim();

                    param.CreatedIndex = $"{The_Resources.Wording.PAGE_DETAILS_VAS_DEVICE} {lastIndex}".Trim();
                }
            }

            // GroupBy keeps the groups in the order their labels first appear, and keeps the
            // parameters within each group in their input order.
            return parameters.GroupBy(product => product.CreatedIndex);
        }

        private static IEnumerable<VasContractDeviceDetails> CreateListOfItems(IEnumerable<IGrouping<string, VasParameter>> groups)
        {
            var conversions = groups.Select(group => new VasContractDeviceDetails
            {
                Title = group.Key,
                Items = group.Select(vasParameter => new VasContractDeviceDetail
                {
                    Name = vasParameter.Name,
                    Value = vasParameter.Value
                }).ToList()
            });
            // Materialized once, so the grouping and the mapping are not re-run each time Items is
            // enumerated.
            return conversions.ToList();
        }

        private static string ReplaceLastOccurrence(string source, string find, string replace)
        {
            // Searching from the end removes the trailing match rather than an earlier copy: "A1
            // B1" yields "1" and becomes "A1 B".
            var place = source.LastIndexOf(find, System.StringComparison.Ordinal);

            if (place == -1)
                return source;

            return source.Remove(place, find.Length).Insert(place, replace);
        }
    }
}
