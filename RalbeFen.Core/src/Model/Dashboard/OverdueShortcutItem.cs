/*
 * Immutable shortcut for an overdue amount: its title, preformatted amount, month name, button
 * text and command are all set by the constructor.
 */
using RalbeFen.Core.Resources;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Dashboard
{
    public class OverdueShortcutItem
    {
        public string Title { get; }
        public string AmountFormatted { get; }
        public string MonthName { get; }
        public string ButtonText { get; }
        public IMvxAsyncCommand UsageCommand { get; }
        /// <summary>
        /// Read from the Wording resources on each get rather than passed in, so every instance
        /// shows the same currency unit.
        /// </summary>
        public string CurrencyUnit => Wording.CURRENCY_UNIT;

        public OverdueShortcutItem(string title, string amountFormatted, string monthName, string buttonText, IMvxAsyncCommand usageCommand)
        {
            Title = title;
            AmountFormatted = amountFormatted;
            MonthName = monthName;
            ButtonText = buttonText;
            UsageCommand = usageCommand;
        }

    }
}
