/*
 * Inputs for the product picker: which business id starts selected, the screen title and
 * description, the candidate business ids and whether linked-account products are included.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.ChangeProduct;

public class ChangeProductArgs
{
    public string InitiallySelectedBusinessId { get; init; }

    public string Title { get; init; }

    public string Description { get; init; }

    public IList<string> ProductBusinessIds { get; init; }

    public bool IncludeLinkedAccountsProducts { get; init; }
}
