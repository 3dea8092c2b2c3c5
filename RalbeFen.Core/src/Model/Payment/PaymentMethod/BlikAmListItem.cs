/*
 * Immutable pair of a BlikAm key and its label, set by the constructor.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class BlikAmListItem
{
    public string BlikAmKey { get; }
    public string BlikAmLabel { get; }

    public BlikAmListItem(string blikAmKey, string blikAmLabel)
    {
        BlikAmKey = blikAmKey;
        BlikAmLabel = blikAmLabel;
    }
}
