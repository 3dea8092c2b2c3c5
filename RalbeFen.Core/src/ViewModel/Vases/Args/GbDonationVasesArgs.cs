/*
 * Navigation arguments carrying only an Msisdn, with no service or category fields.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class GbDonationVasesArgs : IBaseArgs
    {
        public string Msisdn { get; set; }
    }
}
