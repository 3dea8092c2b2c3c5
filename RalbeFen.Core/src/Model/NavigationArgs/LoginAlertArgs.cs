/*
 * AlertArgs variant for login flows that adds page analytics names and a flag for attaching a
 * close action to the first button. Both constructors pass true for first and second button
 * visibility, since visibility is not a parameter here. They leave link, title and bold text at
 * the AlertArgs defaults.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.Model.NavigationArgs;

public class LoginAlertArgs : AlertArgs
{
    public bool AddCloseActionFirstButton { get; }

    public AnalyticsAlertArgs PageAnalytics { get; }

    /// <summary>
    /// Arguments are forwarded by position; the two literal trues land on isFirstButtonVisible and
    /// isSecondButtonVisible, and empty texts still fall back to Wording defaults in AlertArgs.
    /// </summary>
    public LoginAlertArgs(
        string alertMessage,
        AnalyticsAlertArgs pageAnalytics,
        AlertIcon icon = AlertIcon.Error,
        string alertTitle = "",
        string firstButtonText = "",
        string secondButtonText = "",
        bool isCloseButtonVisible = false,
        Func<Task>? secondButtonAction = null,
        Func<Task>? firstButtonAction = null,
        bool addCloseActionFirstButton = false)
        : base(alertMessage, icon, alertTitle, firstButtonText, secondButtonText, isCloseButtonVisible, true, secondButtonAction, true, firstButtonAction)
    {
        AddCloseActionFirstButton = addCloseActionFirstButton;
        PageAnalytics = pageAnalytics;
    }

    public LoginAlertArgs(
        RichText alertMessage,
        AnalyticsAlertArgs pageAnalytics,
        AlertIcon icon = AlertIcon.Error,
        string alertTitle = "",
        string firstButtonText = "",
        string secondButtonText = "",
        bool isCloseButtonVisible = false,
        Func<Task>? secondButtonAction = null,
        Func<Task>? firstButtonAction = null,
        bool addCloseActionFirstButton = false)
        : base(alertMessage, icon, alertTitle, firstButtonText, secondButtonText, isCloseButtonVisible, true, secondButtonAction, true, firstButtonAction)
    {
        AddCloseActionFirstButton = addCloseActionFirstButton;
        PageAnalytics = pageAnalytics;
    }
}
