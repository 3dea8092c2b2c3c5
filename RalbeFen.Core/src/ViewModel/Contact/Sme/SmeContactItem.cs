/*
 * One contact channel row: a label, the phone number or email shown, button text and the command
 * it runs, all set only at initialization.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Contact.Sme;

public class SmeContactItem
{
    public string Description { get; init; }

    public string EmailOrNumberValue { get; init; }

    public string ButtonText { get; init; }

    public IMvxCommand Action { get; init; }
}
