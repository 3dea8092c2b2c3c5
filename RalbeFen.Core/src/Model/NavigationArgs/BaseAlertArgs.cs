/*
 * Common alert data: titles, message, two button texts and actions, and close-button visibility.
 * The message is stored as RichText, and a plain string is wrapped with no text styles. Title,
 * message and actions are fixed at construction, while AlertTitle, the button texts and
 * IsCloseButtonVisible have protected setters so subclasses can adjust them afterwards, as
 * AlertArgs does with its defaults.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.Model.NavigationArgs;

public abstract class BaseAlertArgs : IBaseArgs
{
    public string? Title { get; }

    public string? AlertTitle { get; protected set; }

    public RichText? AlertMessage { get; }

    public string? FirstButtonText { get; protected set; }

    public string? SecondButtonText { get; protected set; }

    public bool IsCloseButtonVisible { get; protected set; }

    public Func<Task>? FirstButtonAction { get; }

    public Func<Task>? SecondButtonAction { get; }

    protected BaseAlertArgs(
        string title,
        string alertTitle,
        string alertMessage,
        bool isCloseButtonVisible,
        string firstButtonText,
        string secondButtonText,
        Func<Task>? firstButtonAction,
        Func<Task>? secondButtonAction)
    {
        Title = title;
        AlertTitle = alertTitle;
        // Wraps the string with an empty style array, so the message carries no styles.
        AlertMessage = new RichText(alertMessage, Array.Empty<TextStyleType>());
        FirstButtonText = firstButtonText;
        SecondButtonText = secondButtonText;
        FirstButtonAction = firstButtonAction;
        SecondButtonAction = secondButtonAction;
        IsCloseButtonVisible = isCloseButtonVisible;
    }

    protected BaseAlertArgs(
        string title,
        string alertTitle,
        RichText alertRichText,
        bool isCloseButtonVisible,
        string firstButtonText,
        string secondButtonText,
        Func<Task>? firstButtonAction,
        Func<Task>? secondButtonAction)
    {
        Title = title;
        AlertTitle = alertTitle;
        AlertMessage = alertRichText;
        FirstButtonText = firstButtonText;
        SecondButtonText = secondButtonText;
        FirstButtonAction = firstButtonAction;
        SecondButtonAction = secondButtonAction;
        IsCloseButtonVisible = isCloseButtonVisible;
    }

    /// <summary>
    /// Leaves every member null or false; AppUpdateArgs relies on this.
    /// </summary>
    protected BaseAlertArgs()
    {
    }
}
