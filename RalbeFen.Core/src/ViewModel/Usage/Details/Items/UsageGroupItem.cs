/*
 * A usage list entry that labels a group of entries.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Usage.Summary;

namespace RalbeFen.Core.ViewModel.Usage.Details.Items;

public class UsageGroupItem : IUsageItem
{
    private string _groupLabel;

    public string GroupLabel
    {
        get => _groupLabel;
        // The label is stored in upper case using the current culture. A null value throws here.
        set => _groupLabel = value.ToUpper();
    }
}
