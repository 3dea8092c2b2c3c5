/*
 * Result returned when consent screens close, telling whether any consent changed.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Consents
{
    public class ConsentsResult : IBaseArgs
    {
        public bool IsAnyConsentChanged { get; set; }
    }
}
