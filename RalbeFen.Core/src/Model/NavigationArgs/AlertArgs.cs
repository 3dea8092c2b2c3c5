/*
 * Alert dialog arguments that add an icon, button visibility flags, an optional link and bold text
 * on top of BaseAlertArgs. Both constructors forward to the base and then replace empty title and
 * button texts with Wording defaults, so callers can omit them. The two overloads differ in
 * message type, string or RichText, and only the string overload stores BoldedText.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.NavigationArgs;

public class AlertArgs : BaseAlertArgs
{
    public AlertIcon Icon { get; }

    public bool IsFirstButtonVisible { get; }

    /// <summary>
    /// Action for the link; LinkText and UnderlinedLinkWord default to empty strings.
    /// </summary>
    public Func<Task>? LinkAction { get; }

    public bool IsSecondButtonVisible { get; }

    public string LinkText { get; }

    public string UnderlinedLinkWord { get; }

    public string? BoldedText { get; }

    /// <summary>
    /// Defaults describe an error alert: Error icon, first button visible, second hidden. Empty
    /// strings are placeholders resolved below; for example new AlertArgs("msg") ends with
    /// AlertTitle ERROR_TITLE, FirstButtonText TRY_AGAIN and SecondButtonText RETURN.
    /// </summary>
    public AlertArgs(
        string alertMessage,
        AlertIcon icon = AlertIcon.Error,
        string alertTitle = "",
        string firstButtonText = "",
        string secondButtonText = "",
        bool isCloseButtonVisible = false,
        bool isFirstButtonVisible = true,
        Func<Task>? secondButtonAction = null,
        bool isSecondButtonVisible = false,
        Func<Task>? firstButtonAction = null,
        Func<Task>? linkAction = null,
        string linkText = "",
        string underlinedLinkWord = "",
        string title = "",
        string boldedText = "")
        : base(title, alertTitle, alertMessage, isCloseButtonVisible, firstButtonText, secondButtonText, firstButtonAction, secondButtonAction)
    {
        Icon = icon;
        IsCloseButtonVisible = isCloseButtonVisible;
        IsFirstButtonVisible = isFirstButtonVisible;
        LinkAction = linkAction;
        IsSecondButtonVisible = isSecondButtonVisible;
        LinkText = linkText;
        UnderlinedLinkWord = underlinedLinkWord;
        BoldedText = boldedText;
        // Overwrites the values the base constructor stored, so an empty or null argument falls
        // back to the Wording text.
        AlertTitle = string.IsNullOrEmpty(alertTitle) ? Wording.ERROR_TITLE : alertTitle;
        FirstButtonText = string.IsNullOrEmpty(firstButtonText) ? Wording.TRY_AGAIN : firstButtonText;
        SecondButtonText = string.IsNullOrEmpty(secondButtonText) ? Wording.RETURN : secondButtonText;
    }

    /// <summary>
    /// Same defaults as the string overload; BoldedText is not a parameter here and stays null.
    /// </summary>
    public AlertArgs(
        RichText alertMessage,
        AlertIcon icon = AlertIcon.Error,
        string alertTitle = "",
        string firstButtonText = "",
        string secondButtonText = "",
        bool isCloseButtonVisible = false,
        bool isFirstButtonVisible = true,
        Func<Task>? secondButtonAction = null,
        bool isSecondButtonVisible = false,
        Func<Task>? firstButtonAction = null,
        Func<Task>? linkAction = null,
        string linkText = "",
        string underlinedLinkWord = "",
        string title = "")
        : base(title, alertTitle, alertMessage, isCloseButtonVisible, firstButtonText, secondButtonText, firstButtonAction, secondButtonAction)
    {
        Icon = icon;
        IsCloseButtonVisible = isCloseButtonVisible;
        IsFirstButtonVisible = isFirstButtonVisible;
        LinkAction = linkAction;
        IsSecondButtonVisible = isSecondButtonVisible;
        LinkText = linkText;
        UnderlinedLinkWord = underlinedLinkWord;
        AlertTitle = string.IsNullOrEmpty(alertTitle) ? Wording.ERROR_TITLE : alertTitle;
        FirstButtonText = string.IsNullOrEmpty(firstButtonText) ? Wording.TRY_AGAIN : firstButtonText;
        SecondButtonText = string.IsNullOrEmpty(secondButtonText) ? Wording.RETURN : secondButtonText;
    }
}
