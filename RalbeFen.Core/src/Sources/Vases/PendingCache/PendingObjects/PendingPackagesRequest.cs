/*
 * Database row for one msisdn's pending packages; SQLite's Ignore attribute keeps the collection
 * out of the table, so the blob string is the stored column.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.DataBase;
using SQLite;

namespace RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;

public class PendingPackagesRequest : BaseObject
{
    public string Msisdn { get; set; }

    [Ignore]
    public IEnumerable<PendingPackage> PendingPackages { get; set; }

    public string PendingPackagesBlob { get; set; }
}
