/*
 * Arguments for recharge amount options: the number, an optional value to preselect and the
 * recharge type to select.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.NavigationArgs;

public class RechargeAmountOptionsArgs : IBaseArgs
{
    public string Number { get; }

    public int? ValueToSelect { get; }

    public RechargeType RechargeTypeToSelect { get; }

    public RechargeAmountOptionsArgs(string number, int? valueToSelect, RechargeType rechargeTypeToSelect)
    {
        Number = number;
        ValueToSelect = valueToSelect;
        RechargeTypeToSelect = rechargeTypeToSelect;
    }
}
