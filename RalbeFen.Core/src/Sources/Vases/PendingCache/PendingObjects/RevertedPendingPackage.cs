/*
 * Marks a PendingPackage as reverted by type alone, adding no members.
 */
namespace RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;

public class RevertedPendingPackage : PendingPackage
{
}
