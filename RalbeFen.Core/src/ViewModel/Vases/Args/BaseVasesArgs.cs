/*
 * Common navigation arguments for Vas screens: subscriber number, service id and category, all
 * null until assigned.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public abstract class BaseVasesArgs : IBaseArgs
    {
        public string Msisdn { get; set; }
        public string ServiceId { get; set; }
        public string Category { get; set; }
    }
}
