/*
 * Picks the IVasesParameterCreator for an item. The overload is chosen by the item's static type
 * at the call site, either VasItem or OttVasItem.
 */
using RalbeFen.Core.Services.Vases.Parameters;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Sources.Vases.Factory
{
    public interface IVasesParameterCreatorsFactory
    {
        IVasesParameterCreator GetVasesParameterCreator(VasItem item);

        IVasesParameterCreator GetVasesParameterCreator(OttVasItem item);
    }
}
