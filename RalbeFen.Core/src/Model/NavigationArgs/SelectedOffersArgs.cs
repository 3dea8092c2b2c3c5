/*
 * Holds the list of selected offer ids; the list reference is stored as given.
 */
using System;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.NavigationArgs;

public class SelectedOffersArgs
{
    public List<Guid> OffersIds { get; }

    public SelectedOffersArgs(List<Guid> offersIds)
    {
        OffersIds = offersIds;
    }
}
