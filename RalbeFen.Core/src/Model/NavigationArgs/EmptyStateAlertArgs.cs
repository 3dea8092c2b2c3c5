/*
 * Object-initializer arguments for an empty-state alert: icon, titles, message, one button text
 * and its optional action.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.NavigationArgs;

public class EmptyStateAlertArgs : IBaseArgs
{
    public AlertIcon Icon { get; init; }

    public string Title { get; init; } = null!;

    public string AlertTitle { get; init; } = null!;

    public string AlertMessage { get; init; } = null!;

    public string ButtonText { get; init; } = null!;

    public Func<Task>? ButtonAction { get; init; }
}
