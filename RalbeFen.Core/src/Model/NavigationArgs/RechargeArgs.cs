/*
 * Immutable recharge value and recharge type, both set by the constructor.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.NavigationArgs;

public class RechargeArgs : IBaseArgs
{
    public int Value { get; }

    public RechargeType RechargeType { get; }

    public RechargeArgs(int value, RechargeType rechargeType)
    {
        Value = value;
        RechargeType = rechargeType;
    }
}
