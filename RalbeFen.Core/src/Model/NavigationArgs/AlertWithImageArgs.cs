/*
 * Alert arguments with an image type and second-button visibility. Unlike AlertArgs, the title,
 * alert title and first button text are required and reach BaseAlertArgs unchanged, with no
 * Wording fallback. The two overloads differ only in whether the message is a string or RichText.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.Model.NavigationArgs;

public class AlertWithImageArgs : BaseAlertArgs
{
    public bool IsSecondButtonVisible { get; }

    public AlertImageType AlertImageType { get; }

    /// <summary>
    /// The second button is visible by default and its text defaults to an empty string.
    /// </summary>
    public AlertWithImageArgs(
        string title,
        string alertTitle,
        string alertMessage,
        bool isCloseButtonVisible,
        string firstButtonText,
        AlertImageType alertImageType,
        string secondButtonText = "",
        Func<Task>? firstButtonAction = null,
        Func<Task>? secondButtonAction = null,
        bool isSecondButtonVisible = true)
        : base(title, alertTitle, alertMessage, isCloseButtonVisible, firstButtonText, secondButtonText, firstButtonAction, secondButtonAction)
    {
        IsSecondButtonVisible = isSecondButtonVisible;
        AlertImageType = alertImageType;
    }

    /// <summary>
    /// The RichText message is stored as given rather than wrapped.
    /// </summary>
    public AlertWithImageArgs(
        string title,
        string alertTitle,
        RichText alertMessage,
        bool isCloseButtonVisible,
        string firstButtonText,
        AlertImageType alertImageType,
        string secondButtonText = "",
        Func<Task>? firstButtonAction = null,
        Func<Task>? secondButtonAction = null,
        bool isSecondButtonVisible = true)
        : base(title, alertTitle, alertMessage, isCloseButtonVisible, firstButtonText, secondButtonText, firstButtonAction, secondButtonAction)
    {
        IsSecondButtonVisible = isSecondButtonVisible;
        AlertImageType = alertImageType;
    }
}
