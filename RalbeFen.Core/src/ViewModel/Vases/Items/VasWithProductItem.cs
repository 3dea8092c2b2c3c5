/*
 * Pairs a service row with its contract product. Both are fixed when the pair is built.
 */
using RalbeFen.Core.Model;

namespace RalbeFen.Core.ViewModel.Vases.Items;

public class VasWithProductItem
{
    public VasItem VasItem { get; }
    public Product VasContractProduct { get; }

    public VasWithProductItem(VasItem vasItem, Product vasContractProduct)
    {
        VasItem = vasItem;
        VasContractProduct = vasContractProduct;
    }
}
