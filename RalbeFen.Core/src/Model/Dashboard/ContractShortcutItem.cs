/*
 * Read-only data for a contract shortcut tile, set once through the constructor, with a command
 * that opens the details.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Model.Dashboard;

public class ContractShortcutItem
{
    public string Title { get; }
    public int EndOfContractDays { get; }
    /// <summary>
    /// Recomputed on every read from EndOfContractDays, so the unit text always matches the stored
    /// day count.
    /// </summary>
    public string LocalizedDaysUnitEndOfContract => StringHelpers.GetLocalizedDaysString(EndOfContractDays);
    public string DateString { get; }
    public string ButtonText { get; }
    public IMvxAsyncCommand DetailsCommand { get; }

    public ContractShortcutItem(string title, int endOfContractDays, string dateString, string buttonText,
        IMvxAsyncCommand detailsCommand)
    {
        Title = title;
        EndOfContractDays = endOfContractDays;
        DateString = dateString;
        ButtonText = buttonText;
        DetailsCommand = detailsCommand;
    }
}
