/*
 * Description of a product whose properties all use init accessors, so every value is fixed once
 * the object initializer finishes.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Dashboard;

public class BasicProductInfo
{
    public IconType Icon { get; init; }
    public string TariffName { get; init; }
    public string Msisdn { get; init; }
    public CoreProductType Type { get; init; }
    public string ProductId { get; init; }
    public bool IsFixProduct { get; init; }
    public bool IsStationary { get; init; }
}
