/*
 * An account usage list entry with a fixed text and an optional secondary style flag.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Usage.Account;

public class AccountUsageDescriptionItem : BaseItem, IAccountUsageItem
{
    public string Text { get; }
    public bool IsSecondary { get; init; }

    public AccountUsageDescriptionItem(string text)
    {
        Text = text;
    }
}
