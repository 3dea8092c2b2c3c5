/*
 * Declares an Attempt-wrapped general cash summary built from a PrepaidAccountState.
 */
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.Services.ProductDetails.Factories;

public interface IPrepaidDetailsFactory
{
    Attempt<PrepaidGeneralCashSummary> TryCreateGeneralCashSummary(PrepaidAccountState accountState);
}
