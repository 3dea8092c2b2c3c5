/*
 * Alert data for an acquired gift: title, description, main button text and optional command, gift
 * info and a target number.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Discover.GiftOffers;

namespace RalbeFen.Core.Model.NavigationArgs;

public class GiftAcquiredAlertArgs : IBaseArgs
{
    public string Title { get; }

    public string Description { get; }

    public string MainButtonText { get; }

    public IMvxAsyncCommand? MainButtonCommand { get; }

    public GiftInfo GiftInfo { get; }

    public string TargetNumber { get; }

    /// <summary>
    /// The command defaults to null and the target number to an empty string, so callers may supply
    /// only texts and gift info.
    /// </summary>
    public GiftAcquiredAlertArgs(
        string title,
        string description,
        string mainButtonText,
        GiftInfo giftInfo,
        IMvxAsyncCommand? mainButtonCommand = null,
        string targetNumber = "")
    {
        Title = title;
        Description = description;
        MainButtonText = mainButtonText;
        MainButtonCommand = mainButtonCommand;
        GiftInfo = giftInfo;
        TargetNumber = targetNumber;
    }
}
