/*
 * One name and value row inside a VAS device group.
 */
namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class VasContractDeviceDetail
    {
        public string Name { get; init; }

        public string Value { get; init; }
    }
}
