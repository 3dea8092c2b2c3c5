/*
 * Describes a button entry with a primary flag, text set only at initialization, and a command
 * that can be replaced.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Templates
{
    public interface IButtonItem
    {
        bool IsPrimary { get; }
        string Text { get; init; }
        IMvxCommand Command { get; set; }
    }
}
